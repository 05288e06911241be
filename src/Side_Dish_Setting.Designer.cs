namespace Bestellsoftware
{
    partial class Side_Dish_Setting
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.flp_side_dish = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_cancel.Location = new System.Drawing.Point(12, 554);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(158, 42);
            this.btn_cancel.TabIndex = 92;
            this.btn_cancel.Text = "Abbrechen";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_save
            // 
            this.btn_save.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_save.Location = new System.Drawing.Point(226, 554);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(158, 42);
            this.btn_save.TabIndex = 93;
            this.btn_save.Text = "Übernehmen";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // flp_side_dish
            // 
            this.flp_side_dish.AllowDrop = true;
            this.flp_side_dish.AutoScroll = true;
            this.flp_side_dish.BackColor = System.Drawing.Color.Transparent;
            this.flp_side_dish.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_side_dish.Location = new System.Drawing.Point(12, 12);
            this.flp_side_dish.Name = "flp_side_dish";
            this.flp_side_dish.Size = new System.Drawing.Size(372, 536);
            this.flp_side_dish.TabIndex = 94;
            this.flp_side_dish.WrapContents = false;
            // 
            // Side_Dish_Setting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(399, 608);
            this.ControlBox = false;
            this.Controls.Add(this.flp_side_dish);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.btn_cancel);
            this.Name = "Side_Dish_Setting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Beilage ändern";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_save;
        /// <summary>
        /// Rows are added at runtime. Each is 800 wide against this 372-wide panel, so AutoScroll
        /// adds a horizontal scrollbar. ControlBox is false, so only the two buttons close the
        /// form.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flp_side_dish;
    }
}
