using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Bestellsoftware
{
    /// <summary>
    /// Address step of a phone order. Staff search stored customers or enter a new one, choose
    /// delivery or pickup and a time, and then hand the result to Main before the dishes screen
    /// opens.
    /// </summary>
    public class Delivery_address : Form
    {

        /// <summary>
        /// Right-click menu on the customer list. The constructor fills it with "Bearbeiten" and
        /// "Löschen".
        /// </summary>
        private ContextMenu cm = new ContextMenu();
        /// <summary>
        /// View over Main.Instance.DT. It is rebuilt after every reload, because the old view stays
        /// bound to the replaced table.
        /// </summary>
        private DataView dv;
        /// <summary>
        /// The ID (list column 5) of the last clicked row. edit_SQL uses it in its WHERE clause.
        /// </summary>
        private int selected_id;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_data2;
        private System.Windows.Forms.TextBox tb_ort;
        private System.Windows.Forms.TextBox tb_street;
        private System.Windows.Forms.TextBox tb_nr;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_data1;
        private System.Windows.Forms.TextBox tb_name;
        private System.Windows.Forms.TextBox tb_tel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tb_uhrzeit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_liefern;
        private System.Windows.Forms.Button btn_abholen;
        private System.Windows.Forms.TextBox tb_lieferzeit;
        private System.Windows.Forms.TextBox tb_bestellnummer;
        private System.Windows.Forms.Panel panel_data3;
        private System.Windows.Forms.Button btn_weiter;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.CheckBox cb_neu;
        private System.Windows.Forms.Button btn_edit;
        private System.Windows.Forms.Button btn_edit_cancel;
        private System.Windows.Forms.Label lbl_bearbeitung;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.RichTextBox rtb_sonstiges;
        private System.Windows.Forms.CheckBox cb_uhrzeit;
        private System.Windows.Forms.CheckBox cb_sobaldFertig;
        private System.Windows.Forms.CheckBox cb_lieferzeit;
        /// <summary>
        /// 0 means "Sobald Fertig". 1 means tb_uhrzeit holds the chosen clock time.
        /// btn_weiter_Click reads it to decide which of the two goes into the order.
        /// </summary>
        private int used_time = 0;
        private System.ComponentModel.IContainer components = null;

        public Delivery_address()
        {
            InitializeComponent();
            // Must run before start(), which builds dv from the Main.Instance.DT that this call
            // fills.
            reload_SQL();
            start();
            cm.MenuItems.Add(new MenuItem("Bearbeiten", new EventHandler(SQLbearbeiten_Click)));
            cm.MenuItems.Add(new MenuItem("Löschen", new EventHandler(SQLlöschen_Click)));

            cb_sobaldFertig.Checked = true;
            cb_lieferzeit.Checked = false;
            cb_uhrzeit.Checked = false;
            btn_abholen.BackColor = System.Drawing.Color.Red;
            btn_liefern.BackColor = System.Drawing.Color.Green;
            // order_number is a zero-based index into tf_settings.order, and the box shows it
            // one-based. For example, index 4 is shown as "5".
            tb_bestellnummer.Text = (tf_local.order_number + 1).ToString();
            // Delivery is the default, matching the green "Liefern" button and the checked "Sobald
            // Fertig" box set above.
            tf_settings.order[tf_local.order_number].order_info.l_a = "Liefern";
            used_time = 0;
        }
        private void btn_weiter_Click(object sender, EventArgs e)
        {
            // Reverses the one-based display, so "5" selects index 4. Text that is not a whole
            // number makes Convert.ToInt32 throw a FormatException.
            tf_local.order_number = Convert.ToInt32(tb_bestellnummer.Text) - 1;

            Main.Instance.lbl_order_number.Text = $"Bestell-Nr.: {tf_local.order_number + 1}";

            // Main's labels read "Caption: value", and only the text after the last ": " is kept.
            // For example, "Name: Meier" gives "Meier". A label without ": " is taken whole.
            tf_settings.order[tf_local.order_number].customer.name = Main.Instance.lbl_name.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();
            tf_settings.order[tf_local.order_number].customer.street = Main.Instance.lbl_straße.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();
            tf_settings.order[tf_local.order_number].customer.house_number = Main.Instance.lbl_hausnummer.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();
            tf_settings.order[tf_local.order_number].customer.city = Main.Instance.lbl_ort.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();
            tf_settings.order[tf_local.order_number].customer.phone = Main.Instance.lbl_tel.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();

            if (used_time == 0)
            {
                tf_settings.order[tf_local.order_number].order_info.delivery_time = "Sobald Fertig";
            }
            else
            {
                tf_settings.order[tf_local.order_number].order_info.delivery_time = tb_uhrzeit.Text;
            }

            Main.Instance.lbl_art.Text = "Art: " + tf_settings.order[tf_local.order_number].order_info.l_a;
            Main.Instance.lbl_time.Text = "Uhrzeit: " + tf_settings.order[tf_local.order_number].order_info.delivery_time;

            // The customer row is inserted only in "Neu" mode. A customer picked from the list is
            // already stored.
            if (cb_neu.Checked)
            {
                new_SQL();
            }
            
            Main.Instance.delivery_data = true;
            Main.Instance.btn_dishes.Enabled  = true;
            Main.Instance.selected_submenu(Main.Instance.btn_dishes);
            // The flag and the enabled dishes button are set before the dishes form opens, so Main
            // already treats the address step as done.
            Main.Instance.openChildForm(new Delivery_dishes());
        }
        public void start()
        {
            Main.Instance.setData_gb_lieferanschrift("", "", "", "", "");

            rtb_sonstiges.Text = "";
            rtb_sonstiges.Enabled = false;

            listView1.Items.Clear();

            // Width -2 sizes each column to its header. The order must match the table's columns,
            // because rows are read by position and IDs come from SubItems[5].
            listView1.Columns.Add("Name", -2);
            listView1.Columns.Add("Straße", -2);
            listView1.Columns.Add("Hausnummer", -2);
            listView1.Columns.Add("Ort", -2);
            listView1.Columns.Add("Telefonnummer", -2);
            listView1.Columns.Add("ID", -2);
            listView1.Columns.Add("Sonstiges", -2);

            dv = new DataView(Main.Instance.DT);

            populateListView(dv);
            listView1.ShowItemToolTips = true;
        }
        private void tb_name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                // Enter fills the other fields from the first exact match in Main's parallel
                // data_* arrays. With no exact match, nothing changes. With duplicates, the first
                // entry wins.
                int index = Array.IndexOf(Main.Instance.data_name, tb_name.Text);
                if (index < 0) return;

                tb_street.Text = Main.Instance.data_street[index];
                tb_nr.Text = Main.Instance.data_nr[index];
                tb_ort.Text = Main.Instance.data_ort[index];
                tb_tel.Text = Main.Instance.data_tel[index];
            }
        }
        private void tb_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Array.IndexOf(Main.Instance.data_tel, tb_tel.Text);
                if (index < 0) return;

                tb_street.Text = Main.Instance.data_street[index];
                tb_nr.Text = Main.Instance.data_nr[index];
                tb_ort.Text = Main.Instance.data_ort[index];
                tb_name.Text = Main.Instance.data_name[index];
            }
        }
        private void tb_ort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Array.IndexOf(Main.Instance.data_ort, tb_ort.Text);
                if (index < 0) return;

                tb_street.Text = Main.Instance.data_street[index];
                tb_nr.Text = Main.Instance.data_nr[index];
                tb_name.Text = Main.Instance.data_name[index];
                tb_tel.Text = Main.Instance.data_tel[index];
            }
        }
        private void tb_street_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Array.IndexOf(Main.Instance.data_street, tb_street.Text);
                if (index < 0) return;

                tb_name.Text = Main.Instance.data_name[index];
                tb_nr.Text = Main.Instance.data_nr[index];
                tb_ort.Text = Main.Instance.data_ort[index];
                tb_tel.Text = Main.Instance.data_tel[index];
            }
        }
        private void tb_nr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Return)
            {
                int index = Array.IndexOf(Main.Instance.data_nr, tb_nr.Text);
                if (index < 0) return;

                tb_street.Text = Main.Instance.data_street[index];
                tb_tel.Text = Main.Instance.data_tel[index];
                tb_ort.Text = Main.Instance.data_ort[index];
                tb_name.Text = Main.Instance.data_name[index];
            }
        }
        private void populateListView(DataView dv)
        {
            listView1.Items.Clear();

            // ToTable() copies only the rows that pass the current filter. Columns 0–6 are taken
            // in table order.
            foreach (DataRow dr in dv.ToTable().Rows)
            {
                ListViewItem lvItem = new ListViewItem(new string[] { dr[0].ToString(), dr[1].ToString(), dr[2].ToString(),
                                 dr[3].ToString(), dr[4].ToString(), dr[5].ToString(), dr[6].ToString()});
                listView1.Items.Add(lvItem);

            }
        }
        private void tb_name_TextChanged(object sender, EventArgs e)
        {
            // In "Neu" mode typing mirrors the fields into Main's address panel. Otherwise it
            // filters the list.
            if (cb_neu.Checked) loadDataTo_lieferanschrift();

            else
            {
                // Quotes are doubled for the filter expression, so O'Neil becomes Name Like
                // '%O''Neil%'. Each field's filter replaces the previous one, so only the
                // last-edited field filters.
                dv.RowFilter = string.Format("Name Like '%{0}%'", tb_name.Text.Replace("'", "''"));
                populateListView(dv);
            }
        }
        private void tb_tel_TextChanged(object sender, EventArgs e)
        {
            if (cb_neu.Checked) loadDataTo_lieferanschrift();

            else
            {
                dv.RowFilter = string.Format("Telefonnummer Like '%{0}%'", tb_tel.Text.Replace("'", "''"));

                populateListView(dv);
            }
        }
        private void tb_ort_TextChanged(object sender, EventArgs e)
        {
            if (cb_neu.Checked) loadDataTo_lieferanschrift();

            else
            {
                dv.RowFilter = string.Format("Ort Like '%{0}%'", tb_ort.Text.Replace("'", "''"));

                populateListView(dv);
            }
        }
        private void tb_street_TextChanged(object sender, EventArgs e)
        {
            if (cb_neu.Checked) loadDataTo_lieferanschrift();

            else
            {
                dv.RowFilter = string.Format("Straße Like '%{0}%'", tb_street.Text.Replace("'", "''"));

                populateListView(dv);
            }
        }
        private void tb_nr_TextChanged(object sender, EventArgs e)
        {
            if (cb_neu.Checked) loadDataTo_lieferanschrift();

            else
            {
                dv.RowFilter = string.Format("Hausnummer Like '%{0}%'", tb_nr.Text.Replace("'", "''"));

                populateListView(dv);
            }
        }
        private void new_SQL()
        {
            // The filter is cleared so that the last list row comes from the whole table rather
            // than from the filtered subset.
            dv.RowFilter = null;
            populateListView(dv);

            ListView.ListViewItemCollection allItems = listView1.Items;

            // The new ID is the last row's ID plus one, so a last ID of 41 gives 42. The first
            // customer of an empty table gets ID 1.
            int n_new = 1;
            if (allItems.Count > 0)
            {
                ListViewItem lvItem = allItems[allItems.Count - 1];
                lvItem.EnsureVisible();
                n_new = (Convert.ToInt32(lvItem.SubItems[5].Text)) + 1;
            }
            
            string strConnString = tf_settings.sql.connection_string;

            SqlConnection conn = new SqlConnection(strConnString);
            SqlDataAdapter adap = new SqlDataAdapter();

            // VALUES has no column list, so the parameter order must match the table's column
            // order.
            adap.InsertCommand = new SqlCommand("INSERT INTO [" + tf_settings.sql.database + "].[dbo].[" + tf_settings.sql.table + "] VALUES(@Name,@Straße,@Hausnummer,@Ort,@Telefonnummer,@ID,@Sonstiges)", conn);
            adap.InsertCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = tb_name.Text;
            adap.InsertCommand.Parameters.Add("@Straße", SqlDbType.VarChar).Value = tb_street.Text;
            adap.InsertCommand.Parameters.Add("@Hausnummer", SqlDbType.VarChar).Value = tb_nr.Text;
            adap.InsertCommand.Parameters.Add("@Ort", SqlDbType.VarChar).Value = tb_ort.Text;
            adap.InsertCommand.Parameters.Add("@Telefonnummer", SqlDbType.VarChar).Value = tb_tel.Text;
            adap.InsertCommand.Parameters.Add("@ID", SqlDbType.Int).Value = n_new;
            adap.InsertCommand.Parameters.Add("@Sonstiges", SqlDbType.VarChar).Value = rtb_sonstiges.Text;

            conn.Open();
            try
            {
                adap.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }
        private void edit_SQL(int id)
        {
            string strConnString = tf_settings.sql.connection_string;

            SqlConnection conn = new SqlConnection(strConnString);
            SqlDataAdapter adap = new SqlDataAdapter();

            // The adapter's InsertCommand slot only holds this UPDATE. It is executed directly,
            // and the row's ID itself is never changed.
            adap.InsertCommand = new SqlCommand("UPDATE [" + tf_settings.sql.database + "].[dbo].[" + tf_settings.sql.table + "] SET Name = @Name, Straße = @Straße, Hausnummer = @Hausnummer, Ort = @Ort, Telefonnummer = @Telefonnummer, Sonstiges = @Sonstiges WHERE ID = @ID", conn);
            adap.InsertCommand.Parameters.Add("@Name", SqlDbType.VarChar).Value = tb_name.Text;
            adap.InsertCommand.Parameters.Add("@Straße", SqlDbType.VarChar).Value = tb_street.Text;
            adap.InsertCommand.Parameters.Add("@Hausnummer", SqlDbType.VarChar).Value = tb_nr.Text;
            adap.InsertCommand.Parameters.Add("@Ort", SqlDbType.VarChar).Value = tb_ort.Text;
            adap.InsertCommand.Parameters.Add("@Telefonnummer", SqlDbType.VarChar).Value = tb_tel.Text;
            adap.InsertCommand.Parameters.Add("@Sonstiges", SqlDbType.VarChar).Value = rtb_sonstiges.Text;
            adap.InsertCommand.Parameters.Add("@ID", SqlDbType.Int).Value = id;

            conn.Open();
            try
            {
                adap.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                conn.Close();
            }
        }
        private void delete_SQL(int id)
        {
            string strConnString = tf_settings.sql.connection_string;
            // SqlException derives from SystemException, so database errors end in a message box
            // here. The caller still reloads afterwards.
            try
            {
                using (SqlConnection connection = new SqlConnection(strConnString))
                {
                    connection.Open();
                    using (SqlCommand command = new SqlCommand(string.Format("DELETE FROM [{0}].[dbo].[{1}] WHERE ID = @ID", tf_settings.sql.database, tf_settings.sql.table), connection))
                    {
                        command.Parameters.Add("@ID", SqlDbType.Int).Value = id;
                        command.ExecuteNonQuery();
                    }
                    connection.Close();
                }
            }
            catch (SystemException exc)
            {
                MessageBox.Show(string.Format("An error occurred: {0}", exc.Message));
            }
        }
        internal static void get_SQL(DataTable _dt)
        {
            string strConnString = tf_settings.sql.connection_string;

            using (SqlConnection conn = new SqlConnection(strConnString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT * FROM [" + tf_settings.sql.database + "].[dbo].[" + tf_settings.sql.table + "]";

                    conn.Open();

                    SqlDataAdapter sda = new SqlDataAdapter(cmd);

                    sda.Fill(_dt);

                    conn.Close();
                }
            }
        }
        private void loadDataTo_tb(ListViewItem item)
        {
            tb_name.Text = item.SubItems[0].Text;
            tb_street.Text = item.SubItems[1].Text;
            tb_nr.Text = item.SubItems[2].Text;
            tb_ort.Text = item.SubItems[3].Text;
            tb_tel.Text = item.SubItems[4].Text;
        }
        private void loadEmptyDataTo_tb()
        {
            tb_name.Text = "";
            tb_street.Text = "";
            tb_nr.Text = "";
            tb_ort.Text = "";
            tb_tel.Text = "";
            rtb_sonstiges.Text = "";
        }
        private void loadDataTo_lieferanschrift()
        {
            Main.Instance.setData_gb_lieferanschrift(tb_name.Text, tb_street.Text, tb_nr.Text, tb_ort.Text, tb_tel.Text);
        }

        //################################################ SQL - RMT - MENU ################################################

        private void listView1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewHitTestInfo info = listView1.HitTest(e.X, e.Y);

                if (info.Item != null)
                {
                    ListViewItem item = info.Item;
                    info.Item.Selected = true;
                    // selected_id takes the ID from SubItems[5] of the clicked row.
                    selected_id = Convert.ToInt32(item.SubItems[5].Text);
                    cm.Show(this.listView1, e.Location);
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                ListViewHitTestInfo info = listView1.HitTest(e.X, e.Y);
                if (info.Item != null)
                {
                    ListViewItem item = info.Item;
                    info.Item.Selected = true;
                    selected_id = Convert.ToInt32(item.SubItems[5].Text);
                    // A left click loads the row into Main's address panel and shows its note,
                    // without touching the search fields.
                    SQLausgewählt();
                }
            }

        }
        private void SQLbearbeiten_Click(object sender, EventArgs e) //RMT Menü
        {
            editModeStart();

            // Edit mode is entered first, so the list and the order controls are locked while the
            // row's values fill the fields.
            Console.WriteLine($"Bearbeiten {listView1.SelectedItems[0]}");
            ListViewItem item = listView1.SelectedItems[0];
            // edit_SQL stores the note box too, so it shows the row's note. This comes first,
            // because loadDataTo_tb refilters the list and so clears the selection.
            SonstigesAnzeigen_Click(sender, e);
            loadDataTo_tb(item);
        }
        private void SQLlöschen_Click(object sender, EventArgs e)
        {
            Console.WriteLine($"Löschen {selected_id}");
            ListViewItem item = listView1.SelectedItems[0];

            DialogResult erg = MessageBox.Show("Wollen Sie die Daten wirklich löschen?\n", "Achtung", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (erg == DialogResult.Yes)
            {
                // The ID is read from the row itself rather than from selected_id, although both
                // come from column 5.
                delete_SQL(Convert.ToInt32(item.SubItems[5].Text));

                reload_SQL();
                // reload_SQL replaced Main.Instance.DT, so the view must be rebuilt over the new
                // table.
                dv = new DataView(Main.Instance.DT);
                populateListView(dv);
                listView1.Refresh();
            }
        }
        private void SonstigesAnzeigen_Click(object sender, EventArgs e)
        {
            ListViewItem item = listView1.SelectedItems[0];
            rtb_sonstiges.Text = item.SubItems[6].Text;
        }
        private void SQLbearbeitenSonstiges_Click(object sender, EventArgs e)
        {
            Console.WriteLine($"Bearbeiten {listView1.SelectedItems[0]}");
        }
        private void SQLausgewählt()
        {
            ListViewItem item = listView1.SelectedItems[0];
            Main.Instance.setData_gb_lieferanschrift(item.SubItems[0].Text,item.SubItems[1].Text,item.SubItems[2].Text, 
                item.SubItems[3].Text, item.SubItems[4].Text);
            rtb_sonstiges.Text = item.SubItems[6].Text;
        }

        //################################################ SQL - RMT - MENU ENDE ################################################
        
        private void btn_edit_Click(object sender, EventArgs e)
        {   
            // loadDataTo_tb set every search field, and each change re-filtered the list, ending
            // with the phone-number filter. This line clears that filter.
            dv.RowFilter = null;
            populateListView(dv);
            edit_SQL(selected_id);

            reload_SQL();
            dv = new DataView(Main.Instance.DT);

            populateListView(dv);
            listView1.Refresh();

            editModeEnd();
        }
        private void reload_SQL()
        {
            // A new DataTable is filled, not the old one. Any DataView built before this point
            // still shows the old data.
            Main.Instance.DT = null;

            Main.Instance.DT = new DataTable();

            Main.Instance.getData(Main.Instance.DT);
        }
        /// <summary>
        /// Locks the order controls and the list while an existing row is edited. editModeEnd
        /// unlocks them and clears the fields.
        /// </summary>
        private void editModeStart()
        {
            panel_data3.Enabled = false;
            btn_weiter.Enabled = false;
            tb_bestellnummer.Enabled = false;
            cb_neu.Enabled = false;
            listView1.Enabled = false;
            rtb_sonstiges.Enabled = true;

            btn_edit_cancel.Visible = true;
            btn_edit.Visible = true;
            lbl_bearbeitung.Visible = true;
        }
        private void editModeEnd()
        {
            panel_data3.Enabled = true;
            btn_weiter.Enabled = true;
            tb_bestellnummer.Enabled = true;
            cb_neu.Enabled = true;
            listView1.Enabled = true;
            rtb_sonstiges.Enabled = false;

            btn_edit_cancel.Visible = false;
            btn_edit.Visible = false;
            lbl_bearbeitung.Visible = false;

            loadEmptyDataTo_tb();
        }
        private void btn_edit_cancel_Click(object sender, EventArgs e)
        {
            editModeEnd();
        }
        private void cb_neu_CheckedChanged(object sender, EventArgs e)
        {
            if(cb_neu.Checked)
            {
                // The list is locked while a new customer is entered. The note box is opened for
                // that customer's "Sonstiges".
                listView1.Enabled = false;
                rtb_sonstiges.Enabled = true;
                rtb_sonstiges.Text = "";
                loadDataTo_lieferanschrift();
            }
            else
            {
                listView1.Enabled = true;
                rtb_sonstiges.Enabled = false;
                rtb_sonstiges.Text = "";
            }
        }
        private void btn_abholen_Click(object sender, EventArgs e)
        {
            tf_settings.order[tf_local.order_number].order_info.l_a = "Abholen";
            // Pickup always needs a clock time, so "Sobald Fertig" is unchecked and disabled.
            cb_sobaldFertig.Enabled = false;
            cb_sobaldFertig.Checked = false;
            cb_lieferzeit.Checked = false;
            cb_uhrzeit.Checked = true;

            DateTime result = DateTime.Now.AddMinutes(45);
            // The default is now plus 45 minutes, in 24-hour format. 18:20 gives 19:05, and 23:30
            // gives 00:15 with no date.
            tb_uhrzeit.Text = $"{result:HH:mm}";

            btn_abholen.BackColor = System.Drawing.Color.Green;
            btn_liefern.BackColor = System.Drawing.Color.Red;
            tb_lieferzeit.Enabled = false;
            tb_uhrzeit.Enabled = true;

            used_time = 1;
        }

        private void btn_liefern_Click(object sender, EventArgs e)
        {
            tf_settings.order[tf_local.order_number].order_info.l_a = "Liefern";
            cb_sobaldFertig.Enabled = true;
            cb_sobaldFertig.Checked = true;
            cb_lieferzeit.Checked = false;
            cb_uhrzeit.Checked = false;

            btn_abholen.BackColor = System.Drawing.Color.Red;
            btn_liefern.BackColor = System.Drawing.Color.Green;
            // Clearing tb_lieferzeit raises its TextChanged, which writes the current time into
            // tb_uhrzeit. Clearing tb_uhrzeit has to come after that.
            tb_lieferzeit.Text = "";
            tb_uhrzeit.Text = "";
            tb_lieferzeit.Enabled = false;
            tb_uhrzeit.Enabled = false;

            used_time = 0;
        }

        private void cb_sobaldFertig_Click(object sender, EventArgs e)
        {
            // Click has already toggled the box, so all three states are set explicitly. This
            // keeps the boxes acting as a group with exactly one checked.
            cb_sobaldFertig.Checked = true;
            cb_lieferzeit.Checked = false;
            cb_uhrzeit.Checked = false;
            tb_lieferzeit.Enabled = false;
            tb_uhrzeit.Enabled = false;

            // The same order is needed as in btn_liefern_Click: clear tb_lieferzeit first, then
            // tb_uhrzeit.
            tb_lieferzeit.Text = "";
            tb_uhrzeit.Text = "";

            used_time = 0;
        }

        private void cb_lieferzeit_Click(object sender, EventArgs e)
        {
            cb_sobaldFertig.Checked = false;
            cb_lieferzeit.Checked = true;
            cb_uhrzeit.Checked = false;
            tb_lieferzeit.Enabled = true;
            tb_uhrzeit.Enabled = false;

            tb_uhrzeit.Text = "";
            // Setting "45" raises tb_lieferzeit_TextChanged, which already derives tb_uhrzeit from
            // it.
            tb_lieferzeit.Text = "45";

            DateTime result = DateTime.Now.AddMinutes(45);
            tb_uhrzeit.Text = $"{result:HH:mm}";

            used_time = 1;
        }

        private void cb_uhrzeit_Click(object sender, EventArgs e)
        {
            cb_sobaldFertig.Checked = false;
            cb_lieferzeit.Checked = false;
            cb_uhrzeit.Checked = true;
            tb_lieferzeit.Enabled = false;
            tb_uhrzeit.Enabled = true;

            // Clearing this raises TextChanged, which puts the current time into tb_uhrzeit. The
            // lines below then overwrite it with now plus 45 minutes.
            tb_lieferzeit.Text = "";

            DateTime result = DateTime.Now.AddMinutes(45);
            tb_uhrzeit.Text = $"{result:HH:mm}";

            used_time = 1;
        }

        private void tb_lieferzeit_TextChanged(object sender, EventArgs e)
        {
            int lieferzeit;

            try
            {
               // Minutes from now, so "30" at 12:10 gives 12:40. Empty or non-numeric text counts
               // as 0 and shows the current time. A negative number gives an earlier time.
               lieferzeit = Convert.ToInt32(tb_lieferzeit.Text);
            }
            catch
            {
                lieferzeit = 0;
            }

            DateTime result = DateTime.Now.AddMinutes(lieferzeit);
            tb_uhrzeit.Text = $"{result:HH:mm}";
        }

        private void tb_bestellnummer_TextChanged(object sender, EventArgs e)
        {

        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e)
        {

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
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_abholen = new System.Windows.Forms.Button();
            this.btn_liefern = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.rtb_sonstiges = new System.Windows.Forms.RichTextBox();
            this.lbl_bearbeitung = new System.Windows.Forms.Label();
            this.btn_edit_cancel = new System.Windows.Forms.Button();
            this.btn_edit = new System.Windows.Forms.Button();
            this.cb_neu = new System.Windows.Forms.CheckBox();
            this.listView1 = new System.Windows.Forms.ListView();
            this.btn_weiter = new System.Windows.Forms.Button();
            this.panel_data3 = new System.Windows.Forms.Panel();
            this.cb_uhrzeit = new System.Windows.Forms.CheckBox();
            this.cb_sobaldFertig = new System.Windows.Forms.CheckBox();
            this.cb_lieferzeit = new System.Windows.Forms.CheckBox();
            this.tb_uhrzeit = new System.Windows.Forms.TextBox();
            this.tb_lieferzeit = new System.Windows.Forms.TextBox();
            this.panel_data2 = new System.Windows.Forms.Panel();
            this.tb_ort = new System.Windows.Forms.TextBox();
            this.tb_street = new System.Windows.Forms.TextBox();
            this.tb_nr = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_data1 = new System.Windows.Forms.Panel();
            this.tb_name = new System.Windows.Forms.TextBox();
            this.tb_tel = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tb_bestellnummer = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.panel_data3.SuspendLayout();
            this.panel_data2.SuspendLayout();
            this.panel_data1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_abholen);
            this.panel1.Controls.Add(this.btn_liefern);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.rtb_sonstiges);
            this.panel1.Controls.Add(this.lbl_bearbeitung);
            this.panel1.Controls.Add(this.btn_edit_cancel);
            this.panel1.Controls.Add(this.btn_edit);
            this.panel1.Controls.Add(this.cb_neu);
            this.panel1.Controls.Add(this.listView1);
            this.panel1.Controls.Add(this.btn_weiter);
            this.panel1.Controls.Add(this.panel_data3);
            this.panel1.Controls.Add(this.panel_data2);
            this.panel1.Controls.Add(this.panel_data1);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.tb_bestellnummer);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1614, 891);
            this.panel1.TabIndex = 0;
            // 
            // btn_abholen
            // 
            this.btn_abholen.AutoSize = true;
            this.btn_abholen.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_abholen.Location = new System.Drawing.Point(102, 362);
            this.btn_abholen.Name = "btn_abholen";
            this.btn_abholen.Size = new System.Drawing.Size(137, 45);
            this.btn_abholen.TabIndex = 7;
            this.btn_abholen.Text = "Abholen";
            this.btn_abholen.UseVisualStyleBackColor = true;
            this.btn_abholen.Click += new System.EventHandler(this.btn_abholen_Click);
            // 
            // btn_liefern
            // 
            this.btn_liefern.AutoSize = true;
            this.btn_liefern.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_liefern.Location = new System.Drawing.Point(253, 362);
            this.btn_liefern.Name = "btn_liefern";
            this.btn_liefern.Size = new System.Drawing.Size(137, 45);
            this.btn_liefern.TabIndex = 8;
            this.btn_liefern.Text = "Liefern";
            this.btn_liefern.UseVisualStyleBackColor = true;
            this.btn_liefern.Click += new System.EventHandler(this.btn_liefern_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(509, 739);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(97, 24);
            this.label9.TabIndex = 33;
            this.label9.Text = "Sonstiges:";
            // 
            // rtb_sonstiges
            // 
            this.rtb_sonstiges.Enabled = false;
            this.rtb_sonstiges.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtb_sonstiges.Location = new System.Drawing.Point(513, 766);
            this.rtb_sonstiges.Name = "rtb_sonstiges";
            this.rtb_sonstiges.Size = new System.Drawing.Size(1086, 122);
            this.rtb_sonstiges.TabIndex = 32;
            this.rtb_sonstiges.Text = "";
            // 
            // lbl_bearbeitung
            // 
            this.lbl_bearbeitung.AutoSize = true;
            this.lbl_bearbeitung.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_bearbeitung.Location = new System.Drawing.Point(137, 21);
            this.lbl_bearbeitung.Name = "lbl_bearbeitung";
            this.lbl_bearbeitung.Size = new System.Drawing.Size(171, 31);
            this.lbl_bearbeitung.TabIndex = 31;
            this.lbl_bearbeitung.Text = "Bearbeitung";
            this.lbl_bearbeitung.Visible = false;
            // 
            // btn_edit_cancel
            // 
            this.btn_edit_cancel.AutoSize = true;
            this.btn_edit_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_edit_cancel.Location = new System.Drawing.Point(27, 286);
            this.btn_edit_cancel.Name = "btn_edit_cancel";
            this.btn_edit_cancel.Size = new System.Drawing.Size(107, 34);
            this.btn_edit_cancel.TabIndex = 30;
            this.btn_edit_cancel.Text = "Verwerfen";
            this.btn_edit_cancel.UseVisualStyleBackColor = true;
            this.btn_edit_cancel.Visible = false;
            this.btn_edit_cancel.Click += new System.EventHandler(this.btn_edit_cancel_Click);
            // 
            // btn_edit
            // 
            this.btn_edit.AutoSize = true;
            this.btn_edit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_edit.Location = new System.Drawing.Point(238, 286);
            this.btn_edit.Name = "btn_edit";
            this.btn_edit.Size = new System.Drawing.Size(220, 34);
            this.btn_edit.TabIndex = 29;
            this.btn_edit.Text = "Änderung übernehmen";
            this.btn_edit.UseVisualStyleBackColor = true;
            this.btn_edit.Visible = false;
            this.btn_edit.Click += new System.EventHandler(this.btn_edit_Click);
            // 
            // cb_neu
            // 
            this.cb_neu.AutoSize = true;
            this.cb_neu.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_neu.Location = new System.Drawing.Point(390, 286);
            this.cb_neu.Name = "cb_neu";
            this.cb_neu.Size = new System.Drawing.Size(68, 28);
            this.cb_neu.TabIndex = 28;
            this.cb_neu.Text = "Neu";
            this.cb_neu.UseVisualStyleBackColor = true;
            this.cb_neu.CheckedChanged += new System.EventHandler(this.cb_neu_CheckedChanged);
            // 
            // listView1
            // 
            this.listView1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listView1.FullRowSelect = true;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(513, 30);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(1086, 706);
            this.listView1.TabIndex = 26;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            // 
            // btn_weiter
            // 
            this.btn_weiter.AutoSize = true;
            this.btn_weiter.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_weiter.Location = new System.Drawing.Point(196, 739);
            this.btn_weiter.Name = "btn_weiter";
            this.btn_weiter.Size = new System.Drawing.Size(177, 105);
            this.btn_weiter.TabIndex = 21;
            this.btn_weiter.Text = "Weiter";
            this.btn_weiter.UseVisualStyleBackColor = true;
            this.btn_weiter.Click += new System.EventHandler(this.btn_weiter_Click);
            // 
            // panel_data3
            // 
            this.panel_data3.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel_data3.Controls.Add(this.cb_uhrzeit);
            this.panel_data3.Controls.Add(this.cb_sobaldFertig);
            this.panel_data3.Controls.Add(this.cb_lieferzeit);
            this.panel_data3.Controls.Add(this.tb_uhrzeit);
            this.panel_data3.Controls.Add(this.tb_lieferzeit);
            this.panel_data3.Location = new System.Drawing.Point(102, 421);
            this.panel_data3.Name = "panel_data3";
            this.panel_data3.Size = new System.Drawing.Size(288, 119);
            this.panel_data3.TabIndex = 20;
            // 
            // cb_uhrzeit
            // 
            this.cb_uhrzeit.AutoSize = true;
            this.cb_uhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_uhrzeit.Location = new System.Drawing.Point(17, 78);
            this.cb_uhrzeit.Name = "cb_uhrzeit";
            this.cb_uhrzeit.Size = new System.Drawing.Size(92, 28);
            this.cb_uhrzeit.TabIndex = 34;
            this.cb_uhrzeit.Text = "Uhrzeit:";
            this.cb_uhrzeit.UseVisualStyleBackColor = true;
            this.cb_uhrzeit.Click += new System.EventHandler(this.cb_uhrzeit_Click);
            // 
            // cb_sobaldFertig
            // 
            this.cb_sobaldFertig.AutoSize = true;
            this.cb_sobaldFertig.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_sobaldFertig.Location = new System.Drawing.Point(17, 10);
            this.cb_sobaldFertig.Name = "cb_sobaldFertig";
            this.cb_sobaldFertig.Size = new System.Drawing.Size(141, 28);
            this.cb_sobaldFertig.TabIndex = 18;
            this.cb_sobaldFertig.Text = "Sobald Fertig";
            this.cb_sobaldFertig.UseVisualStyleBackColor = true;
            this.cb_sobaldFertig.Click += new System.EventHandler(this.cb_sobaldFertig_Click);
            // 
            // cb_lieferzeit
            // 
            this.cb_lieferzeit.AutoSize = true;
            this.cb_lieferzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cb_lieferzeit.Location = new System.Drawing.Point(17, 44);
            this.cb_lieferzeit.Name = "cb_lieferzeit";
            this.cb_lieferzeit.Size = new System.Drawing.Size(108, 28);
            this.cb_lieferzeit.TabIndex = 19;
            this.cb_lieferzeit.Text = "Lieferzeit:";
            this.cb_lieferzeit.UseVisualStyleBackColor = true;
            this.cb_lieferzeit.Click += new System.EventHandler(this.cb_lieferzeit_Click);
            // 
            // tb_uhrzeit
            // 
            this.tb_uhrzeit.Enabled = false;
            this.tb_uhrzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_uhrzeit.Location = new System.Drawing.Point(159, 79);
            this.tb_uhrzeit.Name = "tb_uhrzeit";
            this.tb_uhrzeit.Size = new System.Drawing.Size(114, 29);
            this.tb_uhrzeit.TabIndex = 17;
            // 
            // tb_lieferzeit
            // 
            this.tb_lieferzeit.Enabled = false;
            this.tb_lieferzeit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_lieferzeit.Location = new System.Drawing.Point(159, 44);
            this.tb_lieferzeit.Name = "tb_lieferzeit";
            this.tb_lieferzeit.Size = new System.Drawing.Size(114, 29);
            this.tb_lieferzeit.TabIndex = 6;
            this.tb_lieferzeit.TextChanged += new System.EventHandler(this.tb_lieferzeit_TextChanged);
            // 
            // panel_data2
            // 
            this.panel_data2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel_data2.Controls.Add(this.tb_ort);
            this.panel_data2.Controls.Add(this.tb_street);
            this.panel_data2.Controls.Add(this.tb_nr);
            this.panel_data2.Controls.Add(this.label2);
            this.panel_data2.Controls.Add(this.label3);
            this.panel_data2.Controls.Add(this.label5);
            this.panel_data2.Location = new System.Drawing.Point(27, 158);
            this.panel_data2.Name = "panel_data2";
            this.panel_data2.Size = new System.Drawing.Size(431, 122);
            this.panel_data2.TabIndex = 19;
            // 
            // tb_ort
            // 
            this.tb_ort.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_ort.Location = new System.Drawing.Point(169, 12);
            this.tb_ort.Name = "tb_ort";
            this.tb_ort.Size = new System.Drawing.Size(251, 29);
            this.tb_ort.TabIndex = 2;
            this.tb_ort.TextChanged += new System.EventHandler(this.tb_ort_TextChanged);
            this.tb_ort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_ort_KeyDown);
            // 
            // tb_street
            // 
            this.tb_street.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_street.Location = new System.Drawing.Point(169, 47);
            this.tb_street.Name = "tb_street";
            this.tb_street.Size = new System.Drawing.Size(251, 29);
            this.tb_street.TabIndex = 3;
            this.tb_street.TextChanged += new System.EventHandler(this.tb_street_TextChanged);
            this.tb_street.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_street_KeyDown);
            // 
            // tb_nr
            // 
            this.tb_nr.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_nr.Location = new System.Drawing.Point(169, 80);
            this.tb_nr.Name = "tb_nr";
            this.tb_nr.Size = new System.Drawing.Size(73, 29);
            this.tb_nr.TabIndex = 4;
            this.tb_nr.TextChanged += new System.EventHandler(this.tb_nr_TextChanged);
            this.tb_nr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_nr_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(94, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 24);
            this.label2.TabIndex = 10;
            this.label2.Text = "Straße:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(123, 15);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 24);
            this.label3.TabIndex = 11;
            this.label3.Text = "Ort:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(33, 85);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 24);
            this.label5.TabIndex = 13;
            this.label5.Text = "Hausnummer:";
            // 
            // panel_data1
            // 
            this.panel_data1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel_data1.Controls.Add(this.tb_name);
            this.panel_data1.Controls.Add(this.tb_tel);
            this.panel_data1.Controls.Add(this.label1);
            this.panel_data1.Controls.Add(this.label4);
            this.panel_data1.Location = new System.Drawing.Point(27, 68);
            this.panel_data1.Name = "panel_data1";
            this.panel_data1.Size = new System.Drawing.Size(431, 84);
            this.panel_data1.TabIndex = 18;
            // 
            // tb_name
            // 
            this.tb_name.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_name.Location = new System.Drawing.Point(169, 8);
            this.tb_name.Name = "tb_name";
            this.tb_name.Size = new System.Drawing.Size(251, 29);
            this.tb_name.TabIndex = 0;
            this.tb_name.TextChanged += new System.EventHandler(this.tb_name_TextChanged);
            this.tb_name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_name_KeyDown);
            // 
            // tb_tel
            // 
            this.tb_tel.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_tel.Location = new System.Drawing.Point(169, 43);
            this.tb_tel.Name = "tb_tel";
            this.tb_tel.Size = new System.Drawing.Size(251, 29);
            this.tb_tel.TabIndex = 1;
            this.tb_tel.TextChanged += new System.EventHandler(this.tb_tel_TextChanged);
            this.tb_tel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tb_tel_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(97, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 24);
            this.label1.TabIndex = 9;
            this.label1.Text = "Name:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(13, 46);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(150, 24);
            this.label4.TabIndex = 12;
            this.label4.Text = "Telefonnummer:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(115, 580);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 24);
            this.label6.TabIndex = 14;
            this.label6.Text = "Bestellnummer:";
            // 
            // tb_bestellnummer
            // 
            this.tb_bestellnummer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tb_bestellnummer.Location = new System.Drawing.Point(262, 577);
            this.tb_bestellnummer.Name = "tb_bestellnummer";
            this.tb_bestellnummer.Size = new System.Drawing.Size(114, 29);
            this.tb_bestellnummer.TabIndex = 5;
            this.tb_bestellnummer.TextChanged += new System.EventHandler(this.tb_bestellnummer_TextChanged);
            // 
            // Delivery_address
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1654, 915);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Delivery_address";
            this.Text = "Delivery_address";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel_data3.ResumeLayout(false);
            this.panel_data3.PerformLayout();
            this.panel_data2.ResumeLayout(false);
            this.panel_data2.PerformLayout();
            this.panel_data1.ResumeLayout(false);
            this.panel_data1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
