using System;
using System.Windows.Forms;

namespace Bestellsoftware
{
    /// <summary>
    /// Changes the name and price of one line of the current order.
    /// </summary>
    public class dishChanges : Form
    {
        public static dishChanges Instance;

        /// <summary>
        /// Index into the category's array of the current order.
        /// </summary>
        private int dish = 0;
        /// <summary>
        /// "starters", "main", "dessert" or "sauce": the category of the order line.
        /// </summary>
        private string variant = "";

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.TextBox tb_price;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_save;
        private System.ComponentModel.IContainer components = null;

        public dishChanges()
        {
            Instance = this;
            InitializeComponent();
        }

        /// <summary>
        /// Call this before showing the form: it fills both boxes from the line that the index and
        /// category point to.
        /// </summary>
        public void set(int _dish, string _variant)
        {
            dish = _dish;
            variant = _variant;

            tb_name.Text = line().name;
            // Written with the current culture, the same one TryParse reads with, so an unchanged
            // price reads back as the same number.
            tb_price.Text = line().price.ToString();
        }

        private order_line line()
        {
            // Looked up on every call, so it follows tf_settings and tf_local.order_number as they
            // are at that moment.
            order_data order = tf_settings.order[tf_local.order_number];
            switch (variant)
            {
                case "starters": return order.starters[dish];
                case "main": return order.main[dish];
                case "dessert": return order.dessert[dish];
                // Any other value, "" included, falls through to the sauces.
                default: return order.sauce[dish];
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            double price;
            // Parsed like the extras' prices, under the current culture.
            if (!double.TryParse(tb_price.Text, out price))
            {
                // Nothing is changed, and the form stays open for a new entry.
                MessageBox.Show("Der Preis ist keine Zahl.", "Fehler");
                return;
            }
            // The name is taken as typed, an empty one included.
            line().name = tb_name.Text;
            line().price = price;
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.tb_price = new System.Windows.Forms.TextBox();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Gericht:";
            // 
            // tb_name
            // 
            this.tb_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_name.Location = new System.Drawing.Point(100, 12);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(284, 29);
            this.tb_name.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 24);
            this.label2.TabIndex = 2;
            this.label2.Text = "Preis:";
            // 
            // tb_price
            // 
            this.tb_price.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_price.Location = new System.Drawing.Point(100, 52);
            this.tb_price.Name = "tb_price";
            this.tb_price.Size = new System.Drawing.Size(120, 29);
            this.tb_price.TabIndex = 3;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Location = new System.Drawing.Point(12, 100);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(158, 42);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "Abbrechen";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Location = new System.Drawing.Point(226, 100);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(158, 42);
            this.btn_save.TabIndex = 5;
            this.btn_save.Text = "Übernehmen";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // dishChanges
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 154);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_name);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_price);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Name = "dishChanges";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gericht ändern";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
