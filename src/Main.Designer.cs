namespace Bestellsoftware
{
    partial class Main
    {
        private System.ComponentModel.IContainer components = null;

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
            this.panel_menu = new System.Windows.Forms.Panel();
            this.btn_delivery = new System.Windows.Forms.Button();
            this.btn_dishes = new System.Windows.Forms.Button();
            this.gb_lieferanschrift = new System.Windows.Forms.GroupBox();
            this.lbl_name = new System.Windows.Forms.Label();
            this.lbl_straße = new System.Windows.Forms.Label();
            this.lbl_hausnummer = new System.Windows.Forms.Label();
            this.lbl_ort = new System.Windows.Forms.Label();
            this.lbl_tel = new System.Windows.Forms.Label();
            this.lbl_order_number = new System.Windows.Forms.Label();
            this.lbl_art = new System.Windows.Forms.Label();
            this.lbl_time = new System.Windows.Forms.Label();
            this.lbl_preis = new System.Windows.Forms.Label();
            this.panel_childForm = new System.Windows.Forms.Panel();
            this.panel_menu.SuspendLayout();
            this.gb_lieferanschrift.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_menu
            // 
            this.panel_menu.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel_menu.Controls.Add(this.btn_delivery);
            this.panel_menu.Controls.Add(this.btn_dishes);
            this.panel_menu.Controls.Add(this.gb_lieferanschrift);
            this.panel_menu.Controls.Add(this.lbl_order_number);
            this.panel_menu.Controls.Add(this.lbl_art);
            this.panel_menu.Controls.Add(this.lbl_time);
            this.panel_menu.Controls.Add(this.lbl_preis);
            this.panel_menu.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_menu.Name = "panel_menu";
            this.panel_menu.Size = new System.Drawing.Size(260, 920);
            this.panel_menu.TabIndex = 0;
            // 
            // btn_delivery
            // 
            this.btn_delivery.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_delivery.Location = new System.Drawing.Point(12, 12);
            this.btn_delivery.Name = "btn_delivery";
            this.btn_delivery.Size = new System.Drawing.Size(236, 50);
            this.btn_delivery.TabIndex = 1;
            this.btn_delivery.Text = "Lieferung";
            this.btn_delivery.UseVisualStyleBackColor = false;
            this.btn_delivery.Click += new System.EventHandler(this.btn_delivery_Click);
            // 
            // btn_dishes
            // 
            this.btn_dishes.Enabled = false;
            this.btn_dishes.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_dishes.Location = new System.Drawing.Point(12, 72);
            this.btn_dishes.Name = "btn_dishes";
            this.btn_dishes.Size = new System.Drawing.Size(236, 50);
            this.btn_dishes.TabIndex = 2;
            this.btn_dishes.Text = "Gerichte";
            this.btn_dishes.UseVisualStyleBackColor = false;
            this.btn_dishes.Click += new System.EventHandler(this.btn_dishes_Click);
            // 
            // gb_lieferanschrift
            // 
            this.gb_lieferanschrift.Controls.Add(this.lbl_name);
            this.gb_lieferanschrift.Controls.Add(this.lbl_straße);
            this.gb_lieferanschrift.Controls.Add(this.lbl_hausnummer);
            this.gb_lieferanschrift.Controls.Add(this.lbl_ort);
            this.gb_lieferanschrift.Controls.Add(this.lbl_tel);
            this.gb_lieferanschrift.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gb_lieferanschrift.Location = new System.Drawing.Point(6, 140);
            this.gb_lieferanschrift.Name = "gb_lieferanschrift";
            this.gb_lieferanschrift.Size = new System.Drawing.Size(248, 200);
            this.gb_lieferanschrift.TabIndex = 3;
            this.gb_lieferanschrift.TabStop = false;
            this.gb_lieferanschrift.Text = "Lieferanschrift";
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_name.Location = new System.Drawing.Point(6, 30);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.TabIndex = 4;
            this.lbl_name.Text = "Name:";
            // 
            // lbl_straße
            // 
            this.lbl_straße.AutoSize = true;
            this.lbl_straße.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_straße.Location = new System.Drawing.Point(6, 62);
            this.lbl_straße.Name = "lbl_straße";
            this.lbl_straße.TabIndex = 5;
            this.lbl_straße.Text = "Straße:";
            // 
            // lbl_hausnummer
            // 
            this.lbl_hausnummer.AutoSize = true;
            this.lbl_hausnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_hausnummer.Location = new System.Drawing.Point(6, 94);
            this.lbl_hausnummer.Name = "lbl_hausnummer";
            this.lbl_hausnummer.TabIndex = 6;
            this.lbl_hausnummer.Text = "Hausnummer:";
            // 
            // lbl_ort
            // 
            this.lbl_ort.AutoSize = true;
            this.lbl_ort.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_ort.Location = new System.Drawing.Point(6, 126);
            this.lbl_ort.Name = "lbl_ort";
            this.lbl_ort.TabIndex = 7;
            this.lbl_ort.Text = "Ort:";
            // 
            // lbl_tel
            // 
            this.lbl_tel.AutoSize = true;
            this.lbl_tel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_tel.Location = new System.Drawing.Point(6, 158);
            this.lbl_tel.Name = "lbl_tel";
            this.lbl_tel.TabIndex = 8;
            this.lbl_tel.Text = "Telefonnummer:";
            // 
            // lbl_order_number
            // 
            this.lbl_order_number.AutoSize = true;
            this.lbl_order_number.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_order_number.Location = new System.Drawing.Point(12, 360);
            this.lbl_order_number.Name = "lbl_order_number";
            this.lbl_order_number.TabIndex = 9;
            this.lbl_order_number.Text = "Bestell-Nr.:";
            // 
            // lbl_art
            // 
            this.lbl_art.AutoSize = true;
            this.lbl_art.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_art.Location = new System.Drawing.Point(12, 396);
            this.lbl_art.Name = "lbl_art";
            this.lbl_art.TabIndex = 10;
            this.lbl_art.Text = "Art:";
            // 
            // lbl_time
            // 
            this.lbl_time.AutoSize = true;
            this.lbl_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_time.Location = new System.Drawing.Point(12, 432);
            this.lbl_time.Name = "lbl_time";
            this.lbl_time.TabIndex = 11;
            this.lbl_time.Text = "Uhrzeit:";
            // 
            // lbl_preis
            // 
            this.lbl_preis.AutoSize = true;
            this.lbl_preis.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_preis.Location = new System.Drawing.Point(12, 468);
            this.lbl_preis.Name = "lbl_preis";
            this.lbl_preis.TabIndex = 12;
            this.lbl_preis.Text = "Preis :";
            // 
            // panel_childForm
            // 
            this.panel_childForm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_childForm.Name = "panel_childForm";
            this.panel_childForm.TabIndex = 13;
            // 
            // Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1914, 920);
            this.Controls.Add(this.panel_childForm);
            this.Controls.Add(this.panel_menu);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Location = new System.Drawing.Point(0, 0);
            this.Text = "Bestellsoftware";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.panel_menu.ResumeLayout(false);
            this.panel_menu.PerformLayout();
            this.gb_lieferanschrift.ResumeLayout(false);
            this.gb_lieferanschrift.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel_menu;
        private System.Windows.Forms.Button btn_delivery;
        public System.Windows.Forms.Button btn_dishes;
        private System.Windows.Forms.GroupBox gb_lieferanschrift;
        public System.Windows.Forms.Label lbl_name;
        public System.Windows.Forms.Label lbl_straße;
        public System.Windows.Forms.Label lbl_hausnummer;
        public System.Windows.Forms.Label lbl_ort;
        public System.Windows.Forms.Label lbl_tel;
        public System.Windows.Forms.Label lbl_order_number;
        public System.Windows.Forms.Label lbl_art;
        public System.Windows.Forms.Label lbl_time;
        public System.Windows.Forms.Label lbl_preis;
        private System.Windows.Forms.Panel panel_childForm;
    }
}
