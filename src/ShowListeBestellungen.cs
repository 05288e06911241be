using System.Windows.Forms;

namespace Bestellsoftware
{
    /// <summary>
    /// List of the finished orders of this run, in its own window beside Main.
    /// </summary>
    public class ShowListeBestellungen : Form
    {
        public static ShowListeBestellungen Instance;

        private System.Windows.Forms.ListView lv_bestellungen;
        private System.ComponentModel.IContainer components = null;

        public ShowListeBestellungen()
        {
            // The newest window replaces Instance, and add_bestellung is reached through it.
            Instance = this;
            InitializeComponent();

            // A width of -2 sizes each column to its header text.
            lv_bestellungen.Columns.Add("Nr.", -2);
            lv_bestellungen.Columns.Add("Name", -2);
            lv_bestellungen.Columns.Add("Ort", -2);
            lv_bestellungen.Columns.Add("Art", -2);
            lv_bestellungen.Columns.Add("Lieferzeit", -2);
            lv_bestellungen.Columns.Add("Preis", -2);
            lv_bestellungen.Columns.Add("Bestellzeit", -2);
        }

        /// <summary>
        /// The subitems must stay in the order of the columns added above. The price uses Main's
        /// culture, so Main.Instance must already exist; 7.9 shows as "7,90 €".
        /// </summary>
        public void add_bestellung(int nr, string name, string city, string l_a, string delivery_time, double price, string order_time)
        {
            ListViewItem lvItem = new ListViewItem(new string[] { nr.ToString(), name, city, l_a, delivery_time,
                string.Format(Main.Instance.cultureInfo, "{0:C}", price), order_time });
            lv_bestellungen.Items.Add(lvItem);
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
            this.lv_bestellungen = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lv_bestellungen
            // 
            this.lv_bestellungen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lv_bestellungen.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lv_bestellungen.FullRowSelect = true;
            this.lv_bestellungen.HideSelection = false;
            this.lv_bestellungen.Name = "lv_bestellungen";
            this.lv_bestellungen.TabIndex = 0;
            this.lv_bestellungen.UseCompatibleStateImageBehavior = false;
            this.lv_bestellungen.View = System.Windows.Forms.View.Details;
            // 
            // ShowListeBestellungen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.ControlBox = false;
            this.Controls.Add(this.lv_bestellungen);
            this.Name = "ShowListeBestellungen";
            this.Text = "Bestellungen";
            this.ResumeLayout(false);
        }
    }
}
