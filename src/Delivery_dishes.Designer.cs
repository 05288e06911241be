namespace Bestellsoftware
{
    partial class Delivery_dishes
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tp_starters = new System.Windows.Forms.TabPage();
            this.flp_starters = new System.Windows.Forms.FlowLayoutPanel();
            this.panel134 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label137 = new System.Windows.Forms.Label();
            this.tp_main = new System.Windows.Forms.TabPage();
            this.flp_main = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.tp_dessert = new System.Windows.Forms.TabPage();
            this.flp_dessert = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tp_sauce = new System.Windows.Forms.TabPage();
            this.flp_sauce = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tp_extras = new System.Windows.Forms.TabPage();
            this.flp_extras = new System.Windows.Forms.FlowLayoutPanel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tp_etc = new System.Windows.Forms.TabPage();
            this.gb_pommes_change = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tb_change_sußkartoffelpommes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.tb_change_kroketten = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tb_change_brater = new System.Windows.Forms.TextBox();
            this.gb_gerichte_liste_01 = new System.Windows.Forms.GroupBox();
            this.lbl_preis = new System.Windows.Forms.Label();
            this.btn_abschließen = new System.Windows.Forms.Button();
            this.lb_bestellung_anzeige_01 = new System.Windows.Forms.ListBox();
            this.tabControl1.SuspendLayout();
            this.tp_starters.SuspendLayout();
            this.panel134.SuspendLayout();
            this.tp_main.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tp_dessert.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tp_sauce.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tp_extras.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tp_etc.SuspendLayout();
            this.gb_pommes_change.SuspendLayout();
            this.gb_gerichte_liste_01.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_starters);
            this.tabControl1.Controls.Add(this.tp_main);
            this.tabControl1.Controls.Add(this.tp_dessert);
            this.tabControl1.Controls.Add(this.tp_sauce);
            this.tabControl1.Controls.Add(this.tp_extras);
            this.tabControl1.Controls.Add(this.tp_etc);
            this.tabControl1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1247, 859);
            this.tabControl1.TabIndex = 0;
            // 
            // tp_starters
            // 
            this.tp_starters.BackColor = System.Drawing.SystemColors.Control;
            this.tp_starters.Controls.Add(this.flp_starters);
            this.tp_starters.Controls.Add(this.panel134);
            this.tp_starters.Location = new System.Drawing.Point(4, 33);
            this.tp_starters.Name = "tp_starters";
            this.tp_starters.Padding = new System.Windows.Forms.Padding(3);
            this.tp_starters.Size = new System.Drawing.Size(1239, 822);
            this.tp_starters.TabIndex = 0;
            this.tp_starters.Text = "Vorspeisen";
            // 
            // flp_starters
            // 
            this.flp_starters.AllowDrop = true;
            this.flp_starters.AutoScroll = true;
            this.flp_starters.BackColor = System.Drawing.Color.Transparent;
            this.flp_starters.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_starters.Location = new System.Drawing.Point(6, 73);
            this.flp_starters.Name = "flp_starters";
            this.flp_starters.Size = new System.Drawing.Size(1227, 742);
            this.flp_starters.TabIndex = 79;
            this.flp_starters.WrapContents = false;
            // 
            // panel134
            // 
            this.panel134.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel134.Controls.Add(this.label1);
            this.panel134.Controls.Add(this.label2);
            this.panel134.Controls.Add(this.label137);
            this.panel134.Location = new System.Drawing.Point(6, 8);
            this.panel134.Name = "panel134";
            this.panel134.Size = new System.Drawing.Size(1227, 59);
            this.panel134.TabIndex = 78;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(712, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 24);
            this.label1.TabIndex = 18;
            this.label1.Text = "Sichtbar";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(329, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 24);
            this.label2.TabIndex = 13;
            this.label2.Text = "Preis";
            // 
            // label137
            // 
            this.label137.AutoSize = true;
            this.label137.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label137.Location = new System.Drawing.Point(46, 9);
            this.label137.Name = "label137";
            this.label137.Size = new System.Drawing.Size(70, 24);
            this.label137.TabIndex = 12;
            this.label137.Text = "Gericht";
            // 
            // tp_main
            // 
            this.tp_main.BackColor = System.Drawing.SystemColors.Control;
            this.tp_main.Controls.Add(this.flp_main);
            this.tp_main.Controls.Add(this.panel1);
            this.tp_main.Location = new System.Drawing.Point(4, 33);
            this.tp_main.Name = "tp_main";
            this.tp_main.Size = new System.Drawing.Size(1239, 822);
            this.tp_main.TabIndex = 1;
            this.tp_main.Text = "Hauptgerichte";
            // 
            // flp_main
            // 
            this.flp_main.AllowDrop = true;
            this.flp_main.AutoScroll = true;
            this.flp_main.BackColor = System.Drawing.Color.Transparent;
            this.flp_main.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_main.Location = new System.Drawing.Point(6, 73);
            this.flp_main.Name = "flp_main";
            this.flp_main.Size = new System.Drawing.Size(1227, 742);
            this.flp_main.TabIndex = 81;
            this.flp_main.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Location = new System.Drawing.Point(6, 8);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1227, 59);
            this.panel1.TabIndex = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(712, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(78, 24);
            this.label3.TabIndex = 18;
            this.label3.Text = "Sichtbar";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(329, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(52, 24);
            this.label4.TabIndex = 13;
            this.label4.Text = "Preis";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(46, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 24);
            this.label5.TabIndex = 12;
            this.label5.Text = "Gericht";
            // 
            // tp_dessert
            // 
            this.tp_dessert.BackColor = System.Drawing.SystemColors.Control;
            this.tp_dessert.Controls.Add(this.flp_dessert);
            this.tp_dessert.Controls.Add(this.panel2);
            this.tp_dessert.Location = new System.Drawing.Point(4, 33);
            this.tp_dessert.Name = "tp_dessert";
            this.tp_dessert.Size = new System.Drawing.Size(1239, 822);
            this.tp_dessert.TabIndex = 2;
            this.tp_dessert.Text = "Dessert";
            // 
            // flp_dessert
            // 
            this.flp_dessert.AllowDrop = true;
            this.flp_dessert.AutoScroll = true;
            this.flp_dessert.BackColor = System.Drawing.Color.Transparent;
            this.flp_dessert.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_dessert.Location = new System.Drawing.Point(6, 73);
            this.flp_dessert.Name = "flp_dessert";
            this.flp_dessert.Size = new System.Drawing.Size(1227, 742);
            this.flp_dessert.TabIndex = 81;
            this.flp_dessert.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Location = new System.Drawing.Point(6, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1227, 59);
            this.panel2.TabIndex = 80;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(712, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 24);
            this.label6.TabIndex = 18;
            this.label6.Text = "Sichtbar";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(329, 9);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(52, 24);
            this.label7.TabIndex = 13;
            this.label7.Text = "Preis";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(46, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(70, 24);
            this.label8.TabIndex = 12;
            this.label8.Text = "Gericht";
            // 
            // tp_sauce
            // 
            this.tp_sauce.BackColor = System.Drawing.SystemColors.Control;
            this.tp_sauce.Controls.Add(this.flp_sauce);
            this.tp_sauce.Controls.Add(this.panel3);
            this.tp_sauce.Location = new System.Drawing.Point(4, 33);
            this.tp_sauce.Name = "tp_sauce";
            this.tp_sauce.Size = new System.Drawing.Size(1239, 822);
            this.tp_sauce.TabIndex = 3;
            this.tp_sauce.Text = "Sauce";
            // 
            // flp_sauce
            // 
            this.flp_sauce.AllowDrop = true;
            this.flp_sauce.AutoScroll = true;
            this.flp_sauce.BackColor = System.Drawing.Color.Transparent;
            this.flp_sauce.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_sauce.Location = new System.Drawing.Point(6, 73);
            this.flp_sauce.Name = "flp_sauce";
            this.flp_sauce.Size = new System.Drawing.Size(1227, 742);
            this.flp_sauce.TabIndex = 81;
            this.flp_sauce.WrapContents = false;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel3.Controls.Add(this.label9);
            this.panel3.Controls.Add(this.label10);
            this.panel3.Controls.Add(this.label11);
            this.panel3.Location = new System.Drawing.Point(6, 8);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1227, 59);
            this.panel3.TabIndex = 80;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(712, 9);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 24);
            this.label9.TabIndex = 18;
            this.label9.Text = "Sichtbar";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(329, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(52, 24);
            this.label10.TabIndex = 13;
            this.label10.Text = "Preis";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(46, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(70, 24);
            this.label11.TabIndex = 12;
            this.label11.Text = "Gericht";
            // 
            // tp_extras
            // 
            this.tp_extras.BackColor = System.Drawing.SystemColors.Control;
            this.tp_extras.Controls.Add(this.flp_extras);
            this.tp_extras.Controls.Add(this.panel4);
            this.tp_extras.Location = new System.Drawing.Point(4, 33);
            this.tp_extras.Name = "tp_extras";
            this.tp_extras.Size = new System.Drawing.Size(1239, 822);
            this.tp_extras.TabIndex = 4;
            this.tp_extras.Text = "Extras";
            // 
            // flp_extras
            // 
            this.flp_extras.AllowDrop = true;
            this.flp_extras.AutoScroll = true;
            this.flp_extras.BackColor = System.Drawing.Color.Transparent;
            this.flp_extras.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flp_extras.Location = new System.Drawing.Point(6, 73);
            this.flp_extras.Name = "flp_extras";
            this.flp_extras.Size = new System.Drawing.Size(1227, 742);
            this.flp_extras.TabIndex = 81;
            this.flp_extras.WrapContents = false;
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.label13);
            this.panel4.Controls.Add(this.label14);
            this.panel4.Location = new System.Drawing.Point(6, 8);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(1227, 59);
            this.panel4.TabIndex = 80;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(712, 9);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(78, 24);
            this.label12.TabIndex = 18;
            this.label12.Text = "Sichtbar";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(329, 9);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 24);
            this.label13.TabIndex = 13;
            this.label13.Text = "Preis";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(46, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(70, 24);
            this.label14.TabIndex = 12;
            this.label14.Text = "Gericht";
            // 
            // tp_etc
            // 
            this.tp_etc.BackColor = System.Drawing.SystemColors.Control;
            this.tp_etc.Controls.Add(this.gb_pommes_change);
            this.tp_etc.Location = new System.Drawing.Point(4, 33);
            this.tp_etc.Name = "tp_etc";
            this.tp_etc.Size = new System.Drawing.Size(1239, 822);
            this.tp_etc.TabIndex = 5;
            this.tp_etc.Text = "etc";
            // 
            // gb_pommes_change
            // 
            this.gb_pommes_change.Controls.Add(this.label17);
            this.gb_pommes_change.Controls.Add(this.tb_change_sußkartoffelpommes);
            this.gb_pommes_change.Controls.Add(this.label16);
            this.gb_pommes_change.Controls.Add(this.tb_change_kroketten);
            this.gb_pommes_change.Controls.Add(this.label15);
            this.gb_pommes_change.Controls.Add(this.tb_change_brater);
            this.gb_pommes_change.Enabled = false;
            this.gb_pommes_change.Location = new System.Drawing.Point(31, 47);
            this.gb_pommes_change.Name = "gb_pommes_change";
            this.gb_pommes_change.Size = new System.Drawing.Size(330, 166);
            this.gb_pommes_change.TabIndex = 0;
            this.gb_pommes_change.TabStop = false;
            this.gb_pommes_change.Text = "Pommes ersetzen";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 102);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(193, 24);
            this.label17.TabIndex = 5;
            this.label17.Text = "Süßkartoffel-Pommes:";
            // 
            // tb_change_sußkartoffelpommes
            // 
            this.tb_change_sußkartoffelpommes.Location = new System.Drawing.Point(205, 99);
            this.tb_change_sußkartoffelpommes.Name = "tb_change_sußkartoffelpommes";
            this.tb_change_sußkartoffelpommes.Size = new System.Drawing.Size(91, 29);
            this.tb_change_sußkartoffelpommes.TabIndex = 4;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(105, 67);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 24);
            this.label16.TabIndex = 3;
            this.label16.Text = "Kroketten:";
            // 
            // tb_change_kroketten
            // 
            this.tb_change_kroketten.Location = new System.Drawing.Point(205, 64);
            this.tb_change_kroketten.Name = "tb_change_kroketten";
            this.tb_change_kroketten.Size = new System.Drawing.Size(91, 29);
            this.tb_change_kroketten.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(135, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 24);
            this.label15.TabIndex = 1;
            this.label15.Text = "Brater:";
            // 
            // tb_change_brater
            // 
            this.tb_change_brater.Location = new System.Drawing.Point(205, 29);
            this.tb_change_brater.Name = "tb_change_brater";
            this.tb_change_brater.Size = new System.Drawing.Size(91, 29);
            this.tb_change_brater.TabIndex = 0;
            // 
            // gb_gerichte_liste_01
            // 
            this.gb_gerichte_liste_01.BackColor = System.Drawing.SystemColors.ControlLight;
            this.gb_gerichte_liste_01.Controls.Add(this.lbl_preis);
            this.gb_gerichte_liste_01.Controls.Add(this.btn_abschließen);
            this.gb_gerichte_liste_01.Controls.Add(this.lb_bestellung_anzeige_01);
            this.gb_gerichte_liste_01.Location = new System.Drawing.Point(1266, 45);
            this.gb_gerichte_liste_01.Name = "gb_gerichte_liste_01";
            this.gb_gerichte_liste_01.Size = new System.Drawing.Size(360, 807);
            this.gb_gerichte_liste_01.TabIndex = 37;
            this.gb_gerichte_liste_01.TabStop = false;
            this.gb_gerichte_liste_01.Text = "Bestellung Übersicht";
            // 
            // lbl_preis
            // 
            this.lbl_preis.AutoSize = true;
            this.lbl_preis.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_preis.Location = new System.Drawing.Point(27, 637);
            this.lbl_preis.Name = "lbl_preis";
            this.lbl_preis.Size = new System.Drawing.Size(91, 31);
            this.lbl_preis.TabIndex = 8;
            this.lbl_preis.Text = "Preis :";
            // 
            // btn_abschließen
            // 
            this.btn_abschließen.AutoSize = true;
            this.btn_abschließen.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.btn_abschließen.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_abschließen.Location = new System.Drawing.Point(33, 723);
            this.btn_abschließen.Name = "btn_abschließen";
            this.btn_abschließen.Size = new System.Drawing.Size(299, 39);
            this.btn_abschließen.TabIndex = 7;
            this.btn_abschließen.Text = "Bestellung Abschließen";
            this.btn_abschließen.UseVisualStyleBackColor = false;
            this.btn_abschließen.Click += new System.EventHandler(this.btn_abschließen_Click);
            // 
            // lb_bestellung_anzeige_01
            // 
            this.lb_bestellung_anzeige_01.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lb_bestellung_anzeige_01.FormattingEnabled = true;
            this.lb_bestellung_anzeige_01.ItemHeight = 24;
            this.lb_bestellung_anzeige_01.Location = new System.Drawing.Point(6, 28);
            this.lb_bestellung_anzeige_01.Name = "lb_bestellung_anzeige_01";
            this.lb_bestellung_anzeige_01.Size = new System.Drawing.Size(348, 556);
            this.lb_bestellung_anzeige_01.TabIndex = 0;
            // 
            // Delivery_dishes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1638, 876);
            this.Controls.Add(this.gb_gerichte_liste_01);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Delivery_dishes";
            this.Text = "Delivery_dishes";
            this.tabControl1.ResumeLayout(false);
            this.tp_starters.ResumeLayout(false);
            this.panel134.ResumeLayout(false);
            this.panel134.PerformLayout();
            this.tp_main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tp_dessert.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.tp_sauce.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tp_extras.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tp_etc.ResumeLayout(false);
            this.gb_pommes_change.ResumeLayout(false);
            this.gb_pommes_change.PerformLayout();
            this.gb_gerichte_liste_01.ResumeLayout(false);
            this.gb_gerichte_liste_01.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tp_starters;
        private System.Windows.Forms.GroupBox gb_gerichte_liste_01;
        private System.Windows.Forms.ListBox lb_bestellung_anzeige_01;
        private System.Windows.Forms.Button btn_abschließen;
        private System.Windows.Forms.Label lbl_preis;
        private System.Windows.Forms.FlowLayoutPanel flp_starters;
        private System.Windows.Forms.Panel panel134;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.TabPage tp_main;
        private System.Windows.Forms.FlowLayoutPanel flp_main;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TabPage tp_dessert;
        private System.Windows.Forms.FlowLayoutPanel flp_dessert;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage tp_sauce;
        private System.Windows.Forms.FlowLayoutPanel flp_sauce;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tp_extras;
        private System.Windows.Forms.FlowLayoutPanel flp_extras;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tp_etc;
        private System.Windows.Forms.GroupBox gb_pommes_change;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tb_change_sußkartoffelpommes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox tb_change_kroketten;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tb_change_brater;
    }
}
