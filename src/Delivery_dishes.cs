using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using System.IO;

namespace Bestellsoftware
{
    public partial class Delivery_dishes : Form
    {
        /// <summary>
        /// update runs after load so the order listing and total, including the main window label,
        /// match the order's stored quantities as soon as the form opens.
        /// </summary>
        public Delivery_dishes()
        {
            InitializeComponent();
            load();
            update();
        }

        /// <summary>
        /// Each category's rows must be built before its _data method runs, because the _data
        /// methods find the panels by name. Extras have no data step because their name and price
        /// are entered by hand.
        /// </summary>
        private void load()
        {
            load_starters();
            load_starters_data();

            load_main();
            load_main_data();

            load_dessert();
            load_dessert_data();

            load_sauce();
            load_sauce_data();

            load_extras();
        }

        private void update()
        {
            bestellung_anzeigen();
            preis_anzeigen();
        }

        private void bestellung_anzeigen()
        {
            // The list is rebuilt from scratch each time. It holds only rows with a quantity above
            // 0, as "quantity x name", grouped by category and ordered by array index.
            lb_bestellung_anzeige_01.Items.Clear();

            for (int i = 0; i < tf_sizes.starters; i++)
            {
                if (tf_settings.order[tf_local.order_number].starters[i].number > 0)
                {
                    lb_bestellung_anzeige_01.Items.Add(string.Format("{0} x {1}", tf_settings.order[tf_local.order_number].starters[i].number, tf_settings.order[tf_local.order_number].starters[i].name));
                }
            }

            for (int i = 0; i < tf_sizes.main; i++)
            {
                if (tf_settings.order[tf_local.order_number].main[i].number > 0)
                {
                    lb_bestellung_anzeige_01.Items.Add(string.Format("{0} x {1}", tf_settings.order[tf_local.order_number].main[i].number, tf_settings.order[tf_local.order_number].main[i].name));
                }
            }

            for (int i = 0; i < tf_sizes.dessert; i++)
            {
                if (tf_settings.order[tf_local.order_number].dessert[i].number > 0)
                {
                    lb_bestellung_anzeige_01.Items.Add(string.Format("{0} x {1}", tf_settings.order[tf_local.order_number].dessert[i].number, tf_settings.order[tf_local.order_number].dessert[i].name));
                }
            }

            for (int i = 0; i < tf_sizes.sauce; i++)
            {
                if (tf_settings.order[tf_local.order_number].sauce[i].number > 0)
                {
                    lb_bestellung_anzeige_01.Items.Add(string.Format("{0} x {1}", tf_settings.order[tf_local.order_number].sauce[i].number, tf_settings.order[tf_local.order_number].sauce[i].name));
                }
            }

            for (int i = 0; i < tf_sizes.extras; i++)
            {
                if (tf_settings.order[tf_local.order_number].extras[i].number > 0)
                {
                    lb_bestellung_anzeige_01.Items.Add(string.Format("{0} x {1}", tf_settings.order[tf_local.order_number].extras[i].number, tf_settings.order[tf_local.order_number].extras[i].name));
                }
            }
        }

        private void preis_anzeigen()
        {
            // The total is reset and rebuilt from every category on each call, so it never carries
            // over a stale sum.
            tf_settings.order[tf_local.order_number].order_info.price = 0;

            for (int i = 0; i < tf_sizes.starters; i++)
            {
                if (tf_settings.order[tf_local.order_number].starters[i].number > 0)
                {
                    // Each line adds quantity times unit price. For example, 2 x 4.50 plus 1 x
                    // 7.00 gives 16.00, shown as "Preis : 16.00 €". Rows with quantity 0 add
                    // nothing.
                    tf_settings.order[tf_local.order_number].order_info.price += tf_settings.order[tf_local.order_number].starters[i].number * tf_settings.order[tf_local.order_number].starters[i].price;
                }
            }

            for (int i = 0; i < tf_sizes.main; i++)
            {
                if (tf_settings.order[tf_local.order_number].main[i].number > 0)
                {
                    tf_settings.order[tf_local.order_number].order_info.price += tf_settings.order[tf_local.order_number].main[i].number * tf_settings.order[tf_local.order_number].main[i].price;
                }
            }

            for (int i = 0; i < tf_sizes.dessert; i++)
            {
                if (tf_settings.order[tf_local.order_number].dessert[i].number > 0)
                {
                    tf_settings.order[tf_local.order_number].order_info.price += tf_settings.order[tf_local.order_number].dessert[i].number * tf_settings.order[tf_local.order_number].dessert[i].price;
                }
            }

            for (int i = 0; i < tf_sizes.sauce; i++)
            {
                if (tf_settings.order[tf_local.order_number].sauce[i].number > 0)
                {
                    tf_settings.order[tf_local.order_number].order_info.price += tf_settings.order[tf_local.order_number].sauce[i].number * tf_settings.order[tf_local.order_number].sauce[i].price;
                }
            }

            for (int i = 0; i < tf_sizes.extras; i++)
            {
                if (tf_settings.order[tf_local.order_number].extras[i].number > 0)
                {
                    tf_settings.order[tf_local.order_number].order_info.price += tf_settings.order[tf_local.order_number].extras[i].number * tf_settings.order[tf_local.order_number].extras[i].price;
                }
            }

            // The amount is formatted with the current thread culture and a fixed € sign. The row
            // price labels use Main.Instance.cultureInfo with the currency format instead.
            lbl_preis.Text = string.Format("Preis : {0:0.00} €", tf_settings.order[tf_local.order_number].order_info.price);
            // The same total is mirrored onto the main window's price label.
            Main.Instance.lbl_preis.Text = string.Format("Preis : {0:0.00} €", tf_settings.order[tf_local.order_number].order_info.price);
        }

        private void btn_test_Click(object sender, EventArgs e)
        {
            bestellung_anzeigen();
            preis_anzeigen();
        }

        private void btn_abschließen_Click(object sender, EventArgs e)
        {
            tf_settings.order[tf_local.order_number].order_info.order_date = DateTime.Now.ToString("dd.MM.yyyy");    
            tf_settings.order[tf_local.order_number].order_info.order_time = DateTime.Now.ToString("HH:mm");
            // Only the text after the last ": " is kept. For example, a label reading "Zeit:
            // 18:30" gives "18:30", because "18:30" contains ":" but not ": ".
            tf_settings.order[tf_local.order_number].order_info.l_a = Main.Instance.lbl_art.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();
            tf_settings.order[tf_local.order_number].order_info.delivery_time = Main.Instance.lbl_time.Text.Split(new string[] { ": " }, StringSplitOptions.None).Last();

            update();

            // update runs first so that the price passed to the order list is the freshly summed
            // total. The order number shown is 1-based, for example index 7 becomes number 8.
            ShowListeBestellungen.Instance.add_bestellung(
            (tf_local.order_number + 1),
            tf_settings.order[tf_local.order_number].customer.name,
            tf_settings.order[tf_local.order_number].customer.city,
            tf_settings.order[tf_local.order_number].order_info.l_a,
            tf_settings.order[tf_local.order_number].order_info.delivery_time,
            tf_settings.order[tf_local.order_number].order_info.price,
            tf_settings.order[tf_local.order_number].order_info.order_time);

            pdf.create_pdf();
            // The folder uses today's date as yyyy.MM.dd and the 1-based order number, for example
            // index 7 gives ...\NR.8. PDF.pdf inside it is the file that is opened and printed.
            string path = string.Format("C:\\Elmeza\\Bestellsoftware\\Bestellungen\\{0}\\NR.{1}", DateTime.Now.ToString("yyyy.MM.dd"), tf_local.order_number + 1);

            // Opening and printing are independent settings, so the PDF can be opened, printed,
            // both, or neither.
            if (tf_settings.pdf.show)
            {
                System.Diagnostics.Process.Start(path + "\\PDF.pdf");
            }
            if (tf_settings.printer_default.enabled)
            {
                print(path + "\\PDF.pdf");
            }

            if (tf_settings.printer_bon.enabled)
            {
                print_bon();
            }

            // Advancing the order index must come after the PDF, print and packing slip steps,
            // because all of them read the current index. The next order then uses the following
            // array slot.
            tf_local.order_number++;
            Main.Instance.CloseForm();
        }

        /// <summary>
        /// Starts the shell "print" verb on the file, which hands it to whatever application is
        /// registered for the file type. This needs UseShellExecute, which is true by default on
        /// .NET Framework.
        /// </summary>
        void print(string path)
        {
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo = new System.Diagnostics.ProcessStartInfo()
            {
                CreateNoWindow = true,
                Verb = "print",
                FileName = path
            };
            process.Start();
        }

        private void cmb_changed(object sender, EventArgs e)
        {
            update();
        }

        private void changeDialog(int _dish, string _variant)
        {
            dishChanges form = new dishChanges();
            // ShowDialog blocks until the dialog is closed, so set runs only afterwards.
            form.ShowDialog();
            dishChanges.Instance.set(_dish, _variant);
        }

        private void button_click_change_dialog(object sender, EventArgs e)
        {
            MyButton clickedButton = sender as MyButton;
            changeDialog(clickedButton.number, clickedButton.variant);
        }

        private void cmb_changed_starter(object sender, EventArgs e)
        {
            MyComboBox clickedComboBox = sender as MyComboBox;
            tf_settings.order[tf_local.order_number].starters[clickedComboBox.number].number = int.TryParse(clickedComboBox.Text, out int quantity) ? quantity : 0;
            // The side-dish counts are rebuilt from scratch on every quantity change. Setting the
            // count to 0 therefore leaves every side-dish entry at 0.
            for (int i = 0; i < tf_sizes.side_dish; i++)
            {
                tf_settings.order[tf_local.order_number].starters[clickedComboBox.number].side_dish[i] = 0;
                // Every side dish whose name equals the dish's default side dish gets the full
                // dish count, and all others go back to 0. For example, 3 portions with default
                // side dish "X" give side_dish[index of X] = 3. Any side dishes chosen earlier for
                // this dish are lost on each quantity change.
                if (tf_settings.dish_data.starters[clickedComboBox.number].default_side_dish == tf_settings.dish_data.side_dish[i].name && tf_settings.order[tf_local.order_number].starters[clickedComboBox.number].number != 0)
                {
                    tf_settings.order[tf_local.order_number].starters[clickedComboBox.number].side_dish[i] = tf_settings.order[tf_local.order_number].starters[clickedComboBox.number].number;
                }
            }

            // The enable or disable step is skipped for dishes without a default side dish,
            // because their row has no fifth control.
            if (tf_settings.dish_data.starters[clickedComboBox.number].default_side_dish != tf_declarations.NO_SIDE_DISH)
            {
                if (tf_settings.order[tf_local.order_number].starters[clickedComboBox.number].number == 0)
                {
                    Panel panel = clickedComboBox.Parent as Panel;
                    // Index 4 is the side-dish button, because the row adds its controls in a
                    // fixed order: combo box 0, name label 1, price label 2, change button 3,
                    // side-dish button 4. That button exists only when the dish has a default side
                    // dish, which is why this branch is guarded by that check.
                    MyButton buttonChange = panel.Controls[4] as MyButton;

                    buttonChange.Enabled = false;
                }
                else
                {
                    Panel panel = clickedComboBox.Parent as Panel;
                    MyButton buttonChange = panel.Controls[4] as MyButton;

                    buttonChange.Enabled = true;
                }
            }
            update();
        }

        private void cmb_changed_main(object sender, EventArgs e)
        {
            MyComboBox clickedComboBox = sender as MyComboBox;
            tf_settings.order[tf_local.order_number].main[clickedComboBox.number].number = int.TryParse(clickedComboBox.Text, out int quantity) ? quantity : 0;
            // As with starters, the default side dish takes the whole dish count and every other
            // side dish is cleared.
            for (int i = 0; i < tf_sizes.side_dish; i++)
            {
                tf_settings.order[tf_local.order_number].main[clickedComboBox.number].side_dish[i] = 0;
                if (tf_settings.dish_data.main[clickedComboBox.number].default_side_dish == tf_settings.dish_data.side_dish[i].name && tf_settings.order[tf_local.order_number].main[clickedComboBox.number].number != 0)
                {
                    tf_settings.order[tf_local.order_number].main[clickedComboBox.number].side_dish[i] = tf_settings.order[tf_local.order_number].main[clickedComboBox.number].number;
                }
            }
            if (tf_settings.dish_data.main[clickedComboBox.number].default_side_dish != tf_declarations.NO_SIDE_DISH)
            {
                if (tf_settings.order[tf_local.order_number].main[clickedComboBox.number].number == 0)
                {
                    // Same index rule as for starters: Controls[4] is the side-dish button,
                    // present only when a default side dish exists.
                    Panel panel = clickedComboBox.Parent as Panel;
                    MyButton buttonChange = panel.Controls[4] as MyButton;

                    buttonChange.Enabled = false;
                }
                else
                {
                    Panel panel = clickedComboBox.Parent as Panel;
                    MyButton buttonChange = panel.Controls[4] as MyButton;

                    buttonChange.Enabled = true;
                }    
                
            }
            update();
        }

        private void cmb_changed_dessert(object sender, EventArgs e)
        {
            MyComboBox clickedComboBox = sender as MyComboBox;
            tf_settings.order[tf_local.order_number].dessert[clickedComboBox.number].number = int.TryParse(clickedComboBox.Text, out int quantity) ? quantity : 0;
            update();
        }

        private void cmb_changed_sauce(object sender, EventArgs e)
        {
            MyComboBox clickedComboBox = sender as MyComboBox;
            tf_settings.order[tf_local.order_number].sauce[clickedComboBox.number].number = int.TryParse(clickedComboBox.Text, out int quantity) ? quantity : 0;

            update();
        }

        private void cmb_changed_extras(object sender, EventArgs e)
        {
            MyComboBox clickedComboBox = sender as MyComboBox;
            tf_settings.order[tf_local.order_number].extras[clickedComboBox.number].number = int.TryParse(clickedComboBox.Text, out int quantity) ? quantity : 0;

            update();
        }

        private void tb_changed_extras_name(object sender, EventArgs e)
        {
            MyTextBox clickedTextBox = sender as MyTextBox;
            // The extra's name is taken as typed, including empty text. It is listed only once its
            // quantity is above 0.
            tf_settings.order[tf_local.order_number].extras[clickedTextBox.number].name = clickedTextBox.Text;

            update();
        }

        private void tb_changed_extras_price(object sender, EventArgs e)
        {
            MyTextBox clickedTextBox = sender as MyTextBox;
            double price;
            // Text that does not parse under the current culture, including an empty box, counts
            // as price 0. The total therefore stays computable while a price is half typed.
            if (!double.TryParse(clickedTextBox.Text, out price))
            {
                price = 0;
            }
            tf_settings.order[tf_local.order_number].extras[clickedTextBox.number].price = price;
            update();
        }

        private void button_click_change(object sender, EventArgs e)
        {
            MyButton clickedButton = sender as MyButton;
            change_dish(clickedButton.number, clickedButton.variant);
        }

        private void button_click_side_dish_change(object sender, EventArgs e)
        {
            MyButton clickedButton = sender as MyButton;
            change_side_dish(clickedButton.number, clickedButton.variant);
        }

        private void change_dish(int _dish, string _variant)
        {
            dishChanges form = new dishChanges();
            // Show returns at once, so set runs while the dialog is open and not yet filled.
            form.Show();
            dishChanges.Instance.set(_dish, _variant);
        }

        private void change_side_dish(int _dish, string _variant)
        {
            // The dish index and category name go to Side_Dish_Setting through its constructor.
            Side_Dish_Setting form = new Side_Dish_Setting(_dish, _variant);
            form.Show();
        }

        // Vorspeisen
        private void load_starters()
        {
            for (int i = 1; i <= tf_sizes.starters; i++)
            {
                Panel panel = new Panel();
                panel.Name = "pnl_starter_" + i;
                panel.Size = new System.Drawing.Size(1000, 55);
                panel.BackColor = SystemColors.Control;

                // Hidden starters keep an empty, darker panel with no controls. Their order
                // quantities are never changed from this form.
                if (tf_settings.dish_data.starters[i - 1].show)
                {
                    panel.BackColor = SystemColors.ControlLight;

                    MyComboBox cmb = new MyComboBox();
                    cmb.Name = "cmb_number_" + i;
                    cmb.Size = new System.Drawing.Size(58, 32);
                    cmb.Location = new System.Drawing.Point(35, 10);
                    cmb.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10"});
                    // SelectedIndex is set before TextChanged is attached, so building the row
                    // does not write a quantity of 0 into the order or run update.
                    cmb.SelectedIndex = 0;
                    cmb.number = i - 1;
                    // cmb.number is the 0-based array index. It is i - 1 because the loop counts
                    // from 1 for the control names.
                    cmb.TextChanged += cmb_changed_starter;
                    panel.Controls.Add(cmb);

                    Label tb_dish = new Label();
                    tb_dish.Name = "tb_starter_dish" + i;
                    // The "Test" text is overwritten with the dish name by load_starters_data.
                    tb_dish.Text = "Test " + i;
                    tb_dish.Size = new System.Drawing.Size(260, 29);
                    tb_dish.Location = new System.Drawing.Point(113, 10);
                    panel.Controls.Add(tb_dish);

                    Label tb_price = new Label();
                    tb_price.Name = "tb_starter_price_" + i;
                    tb_price.Text = "";
                    tb_price.Size = new System.Drawing.Size(90, 29);
                    tb_price.Location = new System.Drawing.Point(393, 10);
                    panel.Controls.Add(tb_price);

                    MyButton btn_change = new MyButton();
                    btn_change.Name = "btn_dish_change_" + i;
                    btn_change.Text = "Änderung";
                    btn_change.Size = new System.Drawing.Size(180, 36);
                    btn_change.Location = new System.Drawing.Point(503, 10);
                    btn_change.Click += button_click_change;
                    // variant holds the category name, matching the order field ("starters",
                    // "main", "dessert", "sauce"). The dish dialogs receive it together with the
                    // 0-based index.
                    btn_change.variant = "starters";
                    btn_change.number = i - 1;
                    panel.Controls.Add(btn_change);

                    // The side-dish button is added only for dishes with a default side dish. Its
                    // position as fifth control is what the quantity handler depends on.
                    if (tf_settings.dish_data.starters[i - 1].default_side_dish != tf_declarations.NO_SIDE_DISH)
                    {
                        MyButton btn_side_dish_change = new MyButton();
                        btn_side_dish_change.Name = "btn_side_dish_change_" + i;
                        btn_side_dish_change.Text = "Beilage";
                        btn_side_dish_change.Size = new System.Drawing.Size(180, 36);
                        btn_side_dish_change.Location = new System.Drawing.Point(750, 10);
                        btn_side_dish_change.Click += button_click_side_dish_change;
                        btn_side_dish_change.variant = "starters";
                        btn_side_dish_change.number = i - 1;
                        // The side-dish button starts disabled. cmb_changed_starter enables it
                        // once the quantity is above 0 and disables it again at 0.
                        btn_side_dish_change.Enabled = false;
                        panel.Controls.Add(btn_side_dish_change);
                    }
                }
                flp_starters.Controls.Add(panel);
            }
        }

        private void load_starters_data()
        {
            for (int i = 1; i <= tf_sizes.starters; i++)
            {
                string panel_starter = "pnl_starter_" + i;
                // The lookup by panel name needs load_starters to have run first. Hidden dishes
                // also get an empty panel so that this Find never comes back empty.
                Panel pnl = flp_starters.Controls.Find(panel_starter, true).FirstOrDefault() as Panel;

                if (tf_settings.dish_data.starters[i - 1].show)
                {
                    // Controls[1] and [2] are the name and price labels, relying on the add order
                    // in load_starters. Reordering the adds there breaks this lookup.
                    Label tb_dish = pnl.Controls[1] as Label;
                    tb_dish.Text = tf_settings.dish_data.starters[i - 1].name;

                    Label tb_price= pnl.Controls[2] as Label;
                    tb_price.Text = string.Format(Main.Instance.cultureInfo, "{0:C}", tf_settings.dish_data.starters[i - 1].price);
                    tf_settings.order[tf_local.order_number].starters[i - 1].name = tf_settings.dish_data.starters[i - 1].name;
                    tf_settings.order[tf_local.order_number].starters[i - 1].price = tf_settings.dish_data.starters[i - 1].price;
                }
                // show_id sets the display position among the starter panels, and hidden panels
                // are reordered too. The listing and price total still go by array index, not by
                // show_id.
                flp_starters.Controls.SetChildIndex(pnl, tf_settings.dish_data.starters[i - 1].show_id);
            }
        }

        // Hauptgerichte
        private void load_main()
        {
            for (int i = 1; i <= tf_sizes.main; i++)
            {
                Panel panel = new Panel();
                panel.Name = "pnl_main_" + i;
                panel.Size = new System.Drawing.Size(1000, 55);
                panel.BackColor = SystemColors.Control;


                if (tf_settings.dish_data.main[i - 1].show)
                {
                    panel.BackColor = SystemColors.ControlLight;

                    MyComboBox cmb = new MyComboBox();
                    cmb.Name = "cmb_number_" + i;
                    cmb.Size = new System.Drawing.Size(58, 32);
                    cmb.Location = new System.Drawing.Point(35, 10);
                    cmb.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10"});
                    cmb.SelectedIndex = 0;
                    cmb.number = i - 1;
                    cmb.TextChanged += cmb_changed_main;
                    panel.Controls.Add(cmb);

                    Label tb_dish = new Label();
                    tb_dish.Name = "tb_main_dish" + i;
                    tb_dish.Text = "Test " + i;
                    tb_dish.Size = new System.Drawing.Size(260, 29);
                    tb_dish.Location = new System.Drawing.Point(113, 10);
                    panel.Controls.Add(tb_dish);

                    Label tb_price = new Label();
                    tb_price.Name = "tb_main_price_" + i;
                    tb_price.Text = "";
                    tb_price.Size = new System.Drawing.Size(90, 29);
                    tb_price.Location = new System.Drawing.Point(393, 10);
                    panel.Controls.Add(tb_price);

                    MyButton btn_change = new MyButton();
                    btn_change.Name = "btn_dish_change_" + i;
                    btn_change.Text = "Änderung";
                    btn_change.Size = new System.Drawing.Size(180, 36);
                    btn_change.Location = new System.Drawing.Point(503, 10);
                    btn_change.Click += button_click_change;
                    btn_change.variant = "main";
                    btn_change.number = i - 1;
                    panel.Controls.Add(btn_change);

                    if (tf_settings.dish_data.main[i - 1].default_side_dish != tf_declarations.NO_SIDE_DISH)
                    {
                        MyButton btn_side_dish_change = new MyButton();
                        btn_side_dish_change.Name = "btn_side_dish_change_" + i;
                        btn_side_dish_change.Text = "Beilage";
                        btn_side_dish_change.Size = new System.Drawing.Size(180, 36);
                        btn_side_dish_change.Location = new System.Drawing.Point(750, 10);
                        btn_side_dish_change.Click += button_click_side_dish_change;
                        btn_side_dish_change.variant = "main";
                        btn_side_dish_change.number = i - 1;
                        btn_side_dish_change.Enabled = false;
                        panel.Controls.Add(btn_side_dish_change);
                    }
                }
                flp_main.Controls.Add(panel);
            }
        }

        private void load_main_data()
        {
            for (int i = 1; i <= tf_sizes.main; i++)
            {
                string panel_main = "pnl_main_" + i;
                Panel pnl = flp_main.Controls.Find(panel_main, true).FirstOrDefault() as Panel;

                if (tf_settings.dish_data.main[i - 1].show)
                {
                    Label tb_dish = pnl.Controls[1] as Label;
                    tb_dish.Text = tf_settings.dish_data.main[i - 1].name;

                    Label tb_price = pnl.Controls[2] as Label;
                    tb_price.Text = string.Format(Main.Instance.cultureInfo, "{0:C}", tf_settings.dish_data.main[i - 1].price);
                    tf_settings.order[tf_local.order_number].main[i - 1].name = tf_settings.dish_data.main[i - 1].name;
                    tf_settings.order[tf_local.order_number].main[i - 1].price = tf_settings.dish_data.main[i - 1].price;
                }
                flp_main.Controls.SetChildIndex(pnl, tf_settings.dish_data.main[i - 1].show_id);
            }
        }




        // Dessert
        private void load_dessert()
        {
            for (int i = 1; i <= tf_sizes.dessert; i++)
            {
                Panel panel = new Panel();
                panel.Name = "pnl_dessert_" + i;
                panel.Size = new System.Drawing.Size(1000, 55);
                panel.BackColor = SystemColors.Control;

                if (tf_settings.dish_data.dessert[i - 1].show)
                {
                    panel.BackColor = SystemColors.ControlLight;

                    MyComboBox cmb = new MyComboBox();
                    cmb.Name = "cmb_number_" + i;
                    cmb.Size = new System.Drawing.Size(58, 32);
                    cmb.Location = new System.Drawing.Point(35, 10);
                    cmb.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10"});
                    cmb.SelectedIndex = 0;
                    cmb.number = i - 1;
                    cmb.TextChanged += cmb_changed_dessert;
                    panel.Controls.Add(cmb);

                    Label tb_dish = new Label();
                    tb_dish.Name = "tb_dessert_dish" + i;
                    tb_dish.Text = "Test " + i;
                    tb_dish.Size = new System.Drawing.Size(260, 29);
                    tb_dish.Location = new System.Drawing.Point(113, 10);
                    panel.Controls.Add(tb_dish);

                    Label tb_price = new Label();
                    tb_price.Name = "tb_dessert_price_" + i;
                    tb_price.Text = "";
                    tb_price.Size = new System.Drawing.Size(90, 29);
                    tb_price.Location = new System.Drawing.Point(393, 10);
                    panel.Controls.Add(tb_price);

                    MyButton btn_change = new MyButton();
                    btn_change.Name = "btn_dish_change_" + i;
                    btn_change.Text = "Änderung";
                    btn_change.Size = new System.Drawing.Size(180, 36);
                    btn_change.Location = new System.Drawing.Point(503, 10);
                    btn_change.Click += button_click_change;
                    btn_change.variant = "dessert";
                    btn_change.number = i - 1;
                    panel.Controls.Add(btn_change);

                    if (tf_settings.dish_data.dessert[i - 1].default_side_dish != tf_declarations.NO_SIDE_DISH)
                    {
                        MyButton btn_side_dish_change = new MyButton();
                        btn_side_dish_change.Name = "btn_side_dish_change_" + i;
                        btn_side_dish_change.Text = "Beilage";
                        btn_side_dish_change.Size = new System.Drawing.Size(180, 36);
                        btn_side_dish_change.Location = new System.Drawing.Point(750, 10);
                        btn_side_dish_change.Click += button_click_side_dish_change;
                        btn_side_dish_change.variant = "dessert";
                        btn_side_dish_change.number = i - 1;
                        btn_side_dish_change.Enabled = false;
                        panel.Controls.Add(btn_side_dish_change);
                    }
                }
                flp_dessert.Controls.Add(panel);
            }
        }

        private void load_dessert_data()
        {
            for (int i = 1; i <= tf_sizes.dessert; i++)
            {
                string panel_dessert = "pnl_dessert_" + i;
                Panel pnl = flp_dessert.Controls.Find(panel_dessert, true).FirstOrDefault() as Panel;

                if (tf_settings.dish_data.dessert[i - 1].show)
                {
                    Label tb_dish = pnl.Controls[1] as Label;
                    tb_dish.Text = tf_settings.dish_data.dessert[i - 1].name;

                    Label tb_price= pnl.Controls[2] as Label;
                    tb_price.Text = string.Format(Main.Instance.cultureInfo, "{0:C}", tf_settings.dish_data.dessert[i - 1].price);
                    tf_settings.order[tf_local.order_number].dessert[i - 1].name = tf_settings.dish_data.dessert[i - 1].name;
                    tf_settings.order[tf_local.order_number].dessert[i - 1].price = tf_settings.dish_data.dessert[i - 1].price;
                }
                flp_dessert.Controls.SetChildIndex(pnl, tf_settings.dish_data.dessert[i - 1].show_id);
            }
        }



        private void load_sauce()
        {
            for (int i = 1; i <= tf_sizes.sauce; i++)
            {
                Panel panel = new Panel();
                panel.Name = "pnl_sauce_" + i;
                panel.Size = new System.Drawing.Size(1000, 55);
                panel.BackColor = SystemColors.Control;

                if (tf_settings.dish_data.sauce[i - 1].show)
                {
                    panel.BackColor = SystemColors.ControlLight;

                    MyComboBox cmb = new MyComboBox();
                    cmb.Name = "cmb_number_" + i;
                    cmb.Size = new System.Drawing.Size(58, 32);
                    cmb.Location = new System.Drawing.Point(35, 10);
                    cmb.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10"});
                    cmb.SelectedIndex = 0;
                    cmb.number = i - 1;
                    cmb.TextChanged += cmb_changed_sauce;
                    panel.Controls.Add(cmb);

                    Label tb_dish = new Label();
                    tb_dish.Name = "tb_sauce_dish" + i;
                    tb_dish.Text = "Test " + i;
                    tb_dish.Size = new System.Drawing.Size(260, 29);
                    tb_dish.Location = new System.Drawing.Point(113, 10);
                    panel.Controls.Add(tb_dish);

                    Label tb_price = new Label();
                    tb_price.Name = "tb_sauce_price_" + i;
                    tb_price.Text = "";
                    tb_price.Size = new System.Drawing.Size(90, 29);
                    tb_price.Location = new System.Drawing.Point(393, 10);
                    panel.Controls.Add(tb_price);

                    MyButton btn_change = new MyButton();
                    btn_change.Name = "btn_dish_change_" + i;
                    btn_change.Text = "Änderung";
                    btn_change.Size = new System.Drawing.Size(180, 36);
                    btn_change.Location = new System.Drawing.Point(503, 10);
                    btn_change.Click += button_click_change;
                    btn_change.variant = "sauce";
                    btn_change.number = i - 1;
                    panel.Controls.Add(btn_change);

                    if (tf_settings.dish_data.sauce[i - 1].default_side_dish != tf_declarations.NO_SIDE_DISH)
                    {
                        MyButton btn_side_dish_change = new MyButton();
                        btn_side_dish_change.Name = "btn_side_dish_change_" + i;
                        btn_side_dish_change.Text = "Beilage";
                        btn_side_dish_change.Size = new System.Drawing.Size(180, 36);
                        btn_side_dish_change.Location = new System.Drawing.Point(750, 10);
                        btn_side_dish_change.Click += button_click_side_dish_change;
                        btn_side_dish_change.variant = "sauce";
                        btn_side_dish_change.number = i - 1;
                        btn_side_dish_change.Enabled = false;
                        panel.Controls.Add(btn_side_dish_change);
                    }
                }
                flp_sauce.Controls.Add(panel);
            }
        }

        private void load_sauce_data()
        {
            for (int i = 1; i <= tf_sizes.sauce; i++)
            {
                string panel_sauce = "pnl_sauce_" + i;
                Panel pnl = flp_sauce.Controls.Find(panel_sauce, true).FirstOrDefault() as Panel;

                if (tf_settings.dish_data.sauce[i - 1].show)
                {
                    Label tb_dish = pnl.Controls[1] as Label;
                    tb_dish.Text = tf_settings.dish_data.sauce[i - 1].name;

                    Label tb_price= pnl.Controls[2] as Label;
                    tb_price.Text = string.Format(Main.Instance.cultureInfo, "{0:C}", tf_settings.dish_data.sauce[i - 1].price);
                    tf_settings.order[tf_local.order_number].sauce[i - 1].name = tf_settings.dish_data.sauce[i - 1].name;
                    tf_settings.order[tf_local.order_number].sauce[i - 1].price = tf_settings.dish_data.sauce[i - 1].price;
                }
                flp_sauce.Controls.SetChildIndex(pnl, tf_settings.dish_data.sauce[i - 1].show_id);
            }
        }



        private void load_extras()
        {
            // Extras rows are always shown and never reordered. Name and price are editable text
            // boxes instead of labels.
            for (int i = 1; i <= tf_sizes.extras; i++)
            {
                Panel panel = new Panel();
                panel.Name = "pnl_extras_" + i;
                panel.Size = new System.Drawing.Size(1000, 55);
                panel.BackColor = SystemColors.Control;
                panel.BackColor = SystemColors.ControlLight;

                MyComboBox cmb = new MyComboBox();
                cmb.Name = "cmb_number_" + i;
                cmb.Size = new System.Drawing.Size(58, 32);
                cmb.Location = new System.Drawing.Point(35, 10);
                cmb.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10"});
                cmb.SelectedIndex = 0;
                cmb.number = i - 1;
                cmb.TextChanged += cmb_changed_extras;
                panel.Controls.Add(cmb);

                MyTextBox tb_dish = new MyTextBox();
                tb_dish.Name = "tb_extras_dish" + i;
                tb_dish.Text = "";
                tb_dish.Size = new System.Drawing.Size(360, 29);
                tb_dish.Location = new System.Drawing.Point(113, 10);
                tb_dish.number = i - 1;
                // Each keystroke in the name box updates the order and rebuilds the listing.
                tb_dish.TextChanged += tb_changed_extras_name;
                panel.Controls.Add(tb_dish);

                MyTextBox tb_price = new MyTextBox();
                tb_price.Name = "tb_extras_price_" + i;
                // The price box starts at "0" before its handler is attached, so no price is
                // written during construction.
                tb_price.Text = "0";
                tb_price.Size = new System.Drawing.Size(90, 29);
                tb_price.Location = new System.Drawing.Point(493, 10);
                tb_price.number = i - 1;
                tb_price.TextChanged += tb_changed_extras_price;
                panel.Controls.Add(tb_price);

                flp_extras.Controls.Add(panel);
            }
        }

        // ETC

        void print_bon()
        {
            TcpClient client = new TcpClient();
            try
            {
                string ip = tf_settings.printer_bon.ip;
                int port = tf_settings.printer_bon.port;

                client.Connect(ip, port);
                // StreamWriter(Stream) writes UTF-8 without a byte order mark, so umlauts in names
                // go out as two bytes each.
                StreamWriter writer = new StreamWriter(client.GetStream());

                byte[] double_size = new byte[] { 0x1D, 0x21, 0x11 };
                byte[] reverse_on = new byte[] { 0x1D, 0x42, 0x01 };
                byte[] reverse_off = new byte[] { 0x1D, 0x42, 0x00 };
                byte[] cut = new byte[] { 0x1B, 0x69 };
                byte[] bold_off = new byte[] { 0x1B, 0x45, 0x00 };
                byte[] align_middle = new byte[] { 0x1B, 0x61, 0x01 };
                byte[] align_left = new byte[] { 0x1B, 0x61, 0x00 };
                string marker = "--------------------";
                string take_out = "Ausser Haus";
                // The slip uses the same 1-based number as the order list and the PDF folder.
                string order_number = string.Format("  Nr: {0}", tf_local.order_number + 1);
                string customerName = "Name: " + tf_settings.order[tf_local.order_number].customer.name;
                // A null type or delivery time prints as an empty line instead of failing.
                string Art = tf_settings.order[tf_local.order_number].order_info.l_a ?? "";
                string delivery_time = tf_settings.order[tf_local.order_number].order_info.delivery_time ?? "";

                // Raw command bytes go straight to BaseStream and bypass the StreamWriter buffer.
                // Each text write is therefore flushed before the next raw write, so text and
                // commands reach the printer in the order written.
                writer.BaseStream.Write(bold_off, 0, bold_off.Length);
                writer.Flush();
                writer.BaseStream.Write(double_size, 0, double_size.Length);
                writer.Flush();
                writer.BaseStream.Write(align_middle, 0, align_middle.Length);
                writer.Flush();
                writer.WriteLine(take_out);
                writer.Flush();
                writer.WriteLine(marker);
                writer.Flush();
                writer.BaseStream.Write(align_left, 0, align_left.Length);
                writer.Flush();
                writer.WriteLine(order_number);
                writer.Flush();
                writer.WriteLine(customerName);
                writer.Flush();
                writer.BaseStream.Write(align_middle, 0, align_middle.Length);
                writer.Flush();
                writer.WriteLine(marker);
                writer.Flush();
                writer.WriteLine(Art);
                writer.Flush();
                writer.WriteLine(delivery_time);
                writer.Flush();
                writer.WriteLine(marker);
                writer.Flush();
                writer.BaseStream.Write(align_left, 0, align_left.Length);
                writer.Flush();

                // Packaging counts come from tf_local, not from the order, and are indexed against
                // the cold_names entries.
                for (int i = 0; i < tf_sizes.cold_packaging; i++)
                {
                    // Entries with a count of 0 or less are skipped and print nothing.
                    if (tf_local.coldPackaging[i] > 0)
                    {
                        if (tf_local.coldPackaging[i] > 1)
                        {
                            // A count above 1 is printed white on black, and the name follows
                            // plainly. Counts of exactly 1 go out as one plain line.
                            string number = (tf_local.coldPackaging[i] + " x");
                            string name = " " + tf_settings.dish_data.packaging.cold_names[i] + "\n";

                            writer.BaseStream.Write(reverse_on, 0, reverse_on.Length);
                            writer.Flush();
                            writer.Write(number);
                            writer.Flush();
                            writer.BaseStream.Write(reverse_off, 0, reverse_off.Length);
                            writer.Flush();
                            // name already ends in "\n" and WriteLine adds a line break of its
                            // own. Each packaging entry is therefore followed by an empty line,
                            // for example "2 x" then " Box\n\r\n".
                            writer.WriteLine(name);
                            writer.Flush();
                        }
                        else
                        {
                            string line = (tf_local.coldPackaging[i] + " x " + tf_settings.dish_data.packaging.cold_names[i] + "\n");
                            writer.WriteLine(line);
                            writer.Flush();
                        }
                    }
                }
                writer.WriteLine();
                writer.WriteLine();
                writer.WriteLine();
                writer.WriteLine();
                writer.WriteLine();
                writer.Flush();
                // The cut is sent last, after all text and the empty lines have been flushed.
                writer.BaseStream.Write(cut, 0, cut.Length);
                writer.Flush();

                writer.Close();
                client.Close();
            }
            catch (Exception ex)
            { 
                MessageBox.Show(ex.Message, "Error");
            }
            finally
            {
                // Closing the client closes its stream too, also when a write failed.
                client.Close();
            }
        }

        /// <summary>
        /// A TextBox that carries the 0-based index of the extras row it edits.
        /// </summary>
        public class MyTextBox : TextBox
        {
            public int number { get; set; }

            public MyTextBox()
            {
            }
        }

        /// <summary>
        /// A ComboBox that carries the 0-based index of the dish row whose quantity it sets. The
        /// items offered are 0 to 10.
        /// </summary>
        public class MyComboBox : ComboBox
        {
            public int number { get; set; }

            public MyComboBox()
            {
            }
        }

        /// <summary>
        /// A Button that carries the category name and the 0-based dish index, which the change
        /// handlers pass to the dish dialogs.
        /// </summary>
        public class MyButton : Button
        {
            public string variant { get; set; }

            public int number { get; set; }

            public MyButton()
            {
            }
        }
    }
}
