using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Bestellsoftware
{
    /// <summary>
    /// Main window: the menu, the address and order labels, and a panel that holds the step
    /// forms.
    /// </summary>
    public partial class Main : Form
    {
        /// <summary>
        /// Set in the constructor. The other forms reach this window, its labels and myData through
        /// it.
        /// </summary>
        public static Main Instance;

        public allData myData = new allData();
        /// <summary>
        /// Every "{0:C}" amount is formatted with this culture, so 12.5 shows as "12,50 €" whatever
        /// the system culture is.
        /// </summary>
        public CultureInfo cultureInfo = new CultureInfo("de-DE");
        /// <summary>
        /// The customer table as last read by getData.
        /// </summary>
        public DataTable DT = new DataTable();
        /// <summary>
        /// Parallel arrays: index i of each holds the same customer, row i of the table last passed
        /// to getData. They are empty until then.
        /// </summary>
        public string[] data_name = new string[0];
        public string[] data_street = new string[0];
        public string[] data_nr = new string[0];
        public string[] data_ort = new string[0];
        public string[] data_tel = new string[0];
        /// <summary>
        /// True once the address step is done; the dishes step opens only then.
        /// </summary>
        public bool delivery_data = false;

        private Form activeForm = null;

        public Main()
        {
            // Set first: the forms and settings below reach this window through Instance.
            Instance = this;
            InitializeComponent();

            new Export_Import().start();
            Export_Import.Instance.ImportFromConfigFile();

            // Shown as a separate window without an owner. Its constructor sets
            // ShowListeBestellungen.Instance, so add_bestellung can be reached from here on.
            new ShowListeBestellungen().Show();
        }

        public void getData(DataTable _dt)
        {
            Delivery_address.get_SQL(_dt);

            int count = _dt.Rows.Count;
            // The arrays are replaced, not grown, so a table with zero rows leaves all five empty.
            data_name = new string[count];
            data_street = new string[count];
            data_nr = new string[count];
            data_ort = new string[count];
            data_tel = new string[count];

            for (int i = 0; i < count; i++)
            {
                // Each column must exist, or the row indexer throws. A database null reads as "".
                data_name[i] = _dt.Rows[i]["Name"].ToString();
                data_street[i] = _dt.Rows[i]["Straße"].ToString();
                data_nr[i] = _dt.Rows[i]["Hausnummer"].ToString();
                data_ort[i] = _dt.Rows[i]["Ort"].ToString();
                data_tel[i] = _dt.Rows[i]["Telefonnummer"].ToString();
            }
        }

        public void setData_gb_lieferanschrift(string name, string street, string nr, string ort, string tel)
        {
            // The prefixes repeat the designer texts, so an empty value leaves just "Name: ".
            lbl_name.Text = "Name: " + name;
            lbl_straße.Text = "Straße: " + street;
            lbl_hausnummer.Text = "Hausnummer: " + nr;
            lbl_ort.Text = "Ort: " + ort;
            lbl_tel.Text = "Telefonnummer: " + tel;
        }

        public void selected_submenu(Button button)
        {
            // Both buttons are reset first, so only the button passed in stays highlighted.
            btn_delivery.BackColor = SystemColors.Control;
            btn_dishes.BackColor = SystemColors.Control;
            button.BackColor = SystemColors.ActiveCaption;
        }

        public void openChildForm(Form childForm)
        {
            // The previous step form is closed before its replacement is shown, so at most one
            // sits in the panel.
            if (activeForm != null)
            {
                activeForm.Close();
            }
            activeForm = childForm;
            // Windows Forms throws if a top-level Form is added to another control's Controls.
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panel_childForm.Controls.Add(childForm);
            childForm.BringToFront();
            childForm.Show();
        }

        /// <summary>
        /// Ends the current order's steps: the next order starts again at the address step.
        /// </summary>
        public void CloseForm()
        {
            if (activeForm != null)
            {
                activeForm.Close();
                // Cleared so the next openChildForm does not close this form a second time.
                activeForm = null;
            }
            delivery_data = false;
            // Back to the designer's start state: Gerichte needs the address step again.
            btn_dishes.Enabled = false;
        }

        private void btn_delivery_Click(object sender, EventArgs e)
        {
            selected_submenu(btn_delivery);
            openChildForm(new Delivery_address());
        }

        private void btn_dishes_Click(object sender, EventArgs e)
        {
            // Checked as well as Enabled, so the dishes step cannot open before the address step
            // is done.
            if (delivery_data)
            {
                selected_submenu(btn_dishes);
                openChildForm(new Delivery_dishes());
            }
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The file is written only if a setting was changed during this run.
            if (Settings.Instance.changed)
            {
                Export_Import.Instance.ExportToConfigFile();
            }
        }

        /// <summary>
        /// What config.xml holds. The defaults fill every array to its tf_sizes length.
        /// </summary>
        public class allData
        {
            public dishes_data dish_data = new dishes_data();
            public sql_data sql = new sql_data();
            public pdf_data pdf = new pdf_data();
            public printer_data printer_default = new printer_data();
            public printer_bon_data printer_bon = new printer_bon_data();

            public class dishes_data
            {
                public dish[] starters = dish.create(tf_sizes.starters);
                public dish[] main = dish.create(tf_sizes.main);
                public dish[] dessert = dish.create(tf_sizes.dessert);
                public dish[] sauce = dish.create(tf_sizes.sauce);
                public side_dish_data[] side_dish = side_dish_data.create(tf_sizes.side_dish);
                public packaging_data packaging = new packaging_data();
            }

            public class dish
            {
                public string name = "";
                public double price = 0;
                public bool show = false;
                /// <summary>
                /// Position of the dish's row among the shown rows of its category.
                /// </summary>
                public int show_id = 0;
                public string default_side_dish = tf_declarations.NO_SIDE_DISH;

                public static dish[] create(int size)
                {
                    dish[] dishes = new dish[size];
                    // show_id starts as the array index, so by default the shown rows keep array
                    // order.
                    for (int i = 0; i < size; i++) dishes[i] = new dish { show_id = i };
                    return dishes;
                }
            }

            public class side_dish_data
            {
                public string name = "";

                public static side_dish_data[] create(int size)
                {
                    side_dish_data[] side_dishes = new side_dish_data[size];
                    // Every slot gets its own object, so no default entry is null.
                    for (int i = 0; i < size; i++) side_dishes[i] = new side_dish_data();
                    return side_dishes;
                }
            }

            public class packaging_data
            {
                public string[] cold_names = Enumerable.Repeat("", tf_sizes.cold_packaging).ToArray();
            }

            public class sql_data
            {
                public string connection_string = "Data Source=127.0.0.1,1433;Initial Catalog=Bestellsoftware;User ID=bestellsoftware;Password=bestellsoftware";
                public string database = "Bestellsoftware";
                public string table = "Kunden";
            }

            public class pdf_data
            {
                public bool show = false;
            }

            public class printer_data
            {
                public bool enabled = false;
            }

            public class printer_bon_data
            {
                public bool enabled = false;
                public string ip = "127.0.0.1";
                /// <summary>
                /// 9100 is the usual port for raw printing to network receipt printers.
                /// </summary>
                public int port = 9100;
            }
        }
    }
}
