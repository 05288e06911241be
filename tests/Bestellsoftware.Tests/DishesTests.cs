using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Bestellsoftware.Tests
{
    public class DishesTests
    {
        [Fact]
        public void quantities_give_the_listing_and_the_total_on_both_price_labels()
        {
            Main main = App.start();
            Delivery_dishes form = App.dishes(main);

            App.quantity(form, "pnl_main_1", 2);
            App.quantity(form, "pnl_starter_1", 1);
            App.quantity(form, "pnl_dessert_2", 1);

            // The listing runs starters, mains, desserts whatever order the quantities were
            // entered in; 2 x 12,90 € for the mains leaves 10,00 € for the other two.
            Assert.Equal(new[] { "1 x Tomatensuppe", "2 x Schnitzel Wiener Art", "1 x Apfelstrudel" }, App.listing(form));
            Assert.Equal("Preis : 35,80 €", App.find<Label>(form, "lbl_preis").Text);
            Assert.Equal("Preis : 35,80 €", main.lbl_preis.Text);

            // An emptied quantity box counts as 0.
            App.find<Panel>(form, "pnl_main_1").Controls[0].Text = "";
            Assert.Equal(new[] { "1 x Tomatensuppe", "1 x Apfelstrudel" }, App.listing(form));
        }

        [Fact]
        public void rows_stand_in_show_id_order_and_hidden_dishes_stay_empty()
        {
            Main main = App.start();
            // Swapping the first two show_ids moves only the rows; panel names stay tied to the
            // dish index, so pnl_main_1 still shows main[0]'s price.
            main.myData.dish_data.main[0].show_id = 1;
            main.myData.dish_data.main[1].show_id = 0;
            Delivery_dishes form = App.dishes(main);

            FlowLayoutPanel rows = App.find<FlowLayoutPanel>(form, "flp_main");
            Assert.Equal(new[] { "pnl_main_2", "pnl_main_1", "pnl_main_3" }, rows.Controls.Cast<Control>().Take(3).Select(c => c.Name));
            Assert.Equal("12,90 €", App.find<Panel>(form, "pnl_main_1").Controls[2].Text);
            // The seventh main dish is hidden, so its panel gets no controls.
            Assert.Empty(App.find<Panel>(form, "pnl_main_7").Controls);
        }

        [Fact]
        public void the_default_side_dish_takes_the_quantity_and_its_button_is_enabled_above_0()
        {
            Main main = App.start();
            Delivery_dishes form = App.dishes(main);
            // Panel names count from 1 while order lines count from 0, so pnl_main_4 is main[3].
            Button side_dish = (Button)App.find<Panel>(form, "pnl_main_4").Controls[4];
            order_line line = tf_settings.order[0].main[3];

            Assert.False(side_dish.Enabled);
            App.quantity(form, "pnl_main_4", 3);
            Assert.True(side_dish.Enabled);
            // Rinderroulade comes with Kroketten, the third side dish.
            Assert.Equal(new[] { 0, 0, 3, 0 }, line.side_dish.Take(4));
            App.quantity(form, "pnl_main_4", 0);
            Assert.False(side_dish.Enabled);
            // Going back to 0 clears every side-dish count, not just the default one.
            Assert.All(line.side_dish, count => Assert.Equal(0, count));

            // Gemüsepfanne has no default side dish and so no side-dish button.
            App.quantity(form, "pnl_main_6", 1);
            Assert.Equal(4, App.find<Panel>(form, "pnl_main_6").Controls.Count);
            Assert.All(tf_settings.order[0].main[5].side_dish, count => Assert.Equal(0, count));
        }

        [Fact]
        public void extras_take_the_typed_name_and_a_price_that_does_not_parse_counts_as_0()
        {
            Main main = App.start();
            Delivery_dishes form = App.dishes(main);
            Panel extra = App.find<Panel>(form, "pnl_extras_1");

            // In an extras row, Controls[1] holds the name and Controls[2] the price.
            extra.Controls[1].Text = "Tüte";
            extra.Controls[2].Text = "abc";
            App.quantity(form, "pnl_extras_1", 2);
            Assert.Equal(new[] { "2 x Tüte" }, App.listing(form));
            Assert.Equal("Preis : 0,00 €", main.lbl_preis.Text);

            extra.Controls[2].Text = "0,25";
            // Editing only the price recomputes the total: 2 x 0,25 = 0,50 €.
            Assert.Equal("Preis : 0,50 €", main.lbl_preis.Text);
        }

        [Fact]
        public void the_change_dialog_writes_the_line_and_refuses_a_price_that_does_not_parse()
        {
            Main main = App.start();
            Delivery_dishes form = App.dishes(main);
            // PerformClick does nothing on a button that is not visible, so the dessert tab must
            // be selected first.
            App.tab(form, "tp_dessert");
            ((Button)App.find<Panel>(form, "pnl_dessert_1").Controls[3]).PerformClick();
            dishChanges dialog = dishChanges.Instance;
            TextBox name = App.field<TextBox>(dialog, "tb_name");
            TextBox price = App.field<TextBox>(dialog, "tb_price");

            Assert.Equal("Tiramisu", name.Text);
            // The stored 4.9 is shown with a decimal comma and no padding to two places.
            Assert.Equal("4,9", price.Text);
            name.Text = "Tiramisu groß";
            price.Text = "sechs";
            // Queued before the click, since the refusal shows a modal message box that would
            // otherwise block the test.
            App.answer_message_box(DialogResult.OK);
            App.field<Button>(dialog, "btn_save").PerformClick();
            // Neither name nor price is written and the dialog stays open.
            Assert.Equal("Tiramisu", tf_settings.order[0].dessert[0].name);
            Assert.True(dialog.Visible);

            price.Text = "6,40";
            App.field<Button>(dialog, "btn_save").PerformClick();
            Assert.Equal("Tiramisu groß", tf_settings.order[0].dessert[0].name);
            Assert.Equal(6.4, tf_settings.order[0].dessert[0].price);
            App.quantity(form, "pnl_dessert_1", 1);
            Assert.Equal(new[] { "1 x Tiramisu groß" }, App.listing(form));
        }

        [Fact]
        public void finishing_an_order_lists_it_writes_the_pdf_and_advances_the_order_number()
        {
            Main main = App.start();
            main.setData_gb_lieferanschrift("Erika Müller", "Hauptstraße", "3a", "Köln", "0221 123");
            // The "Art: " and "Uhrzeit: " prefixes are stripped in the list and the PDF.
            main.lbl_art.Text = "Art: Liefern";
            main.lbl_time.Text = "Uhrzeit: Sobald Fertig";
            tf_settings.order[0].customer.name = "Erika Müller";
            tf_settings.order[0].customer.city = "Köln";
            Delivery_dishes form = App.dishes(main);
            App.quantity(form, "pnl_main_3", 2);
            App.quantity(form, "pnl_sauce_4", 1);

            App.find<Button>(form, "btn_abschließen").PerformClick();

            ListViewItem row = App.find<ListView>(ShowListeBestellungen.Instance, "lv_bestellungen").Items.Cast<ListViewItem>().Last();
            Assert.Equal(new[] { "1", "Erika Müller", "Köln", "Liefern", "Sobald Fertig", "17,50 €" },
                row.SubItems.Cast<ListViewItem.ListViewSubItem>().Take(6).Select(s => s.Text));
            // Each finished order gets a folder per day and per order number.
            string text = App.pdf_text(string.Format(@"C:\Elmeza\Bestellsoftware\Bestellungen\{0:yyyy.MM.dd}\NR.1\PDF.pdf", DateTime.Now));
            Assert.Contains("Bestellung Nr. 1", text);
            Assert.Contains("Liefern: Sobald Fertig", text);
            // 2 x 8,50 € plus 1 x 0,50 € gives the 17,50 € total.
            Assert.Matches(@"2 x Currywurst\s+17,00 €", text);
            Assert.Matches(@"1 x Ketchup\s+0,50 €", text);
            Assert.Matches(@"Gesamt\s+17,50 €", text);
            // order_number indexes tf_settings.order from 0; the shown number is one higher, so
            // order[2] below prints as Nr: 3.
            Assert.Equal(1, tf_local.order_number);
            Assert.False(main.delivery_data);
            Assert.False(main.btn_dishes.Enabled);
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void a_finished_order_sends_one_slip_to_the_receipt_printer()
        {
            // Port 0 lets the system pick a free port, which is then handed to the printer
            // setting.
            TcpListener printer = new TcpListener(IPAddress.Loopback, 0);
            printer.Start();
            Main main = App.start();
            main.myData.printer_bon.enabled = true;
            main.myData.printer_bon.port = ((IPEndPoint)printer.LocalEndpoint).Port;
            tf_local.order_number = 2;
            tf_settings.order[2].customer.name = "Erika Müller";
            main.lbl_art.Text = "Art: Abholen";
            main.lbl_time.Text = "Uhrzeit: 18:45";
            Delivery_dishes form = App.dishes(main);
            App.quantity(form, "pnl_starter_2", 1);

            App.find<Button>(form, "btn_abschließen").PerformClick();

            // The slip waits in the listener's backlog and the socket's buffer.
            byte[] slip;
            using (TcpClient client = printer.AcceptTcpClient())
            using (MemoryStream bytes = new MemoryStream())
            {
                // CopyTo returns only after the app closes its end of the connection.
                client.GetStream().CopyTo(bytes);
                slip = bytes.ToArray();
            }
            string text = Encoding.UTF8.GetString(slip);
            Assert.Contains("Ausser Haus", text);
            Assert.Contains("Nr: 3", text);
            Assert.Contains("Name: Erika Müller", text);
            Assert.Contains("Abholen" + Environment.NewLine + "18:45", text);
            // The slip must end with exactly these two bytes, nothing after them.
            Assert.Equal(new byte[] { 0x1B, 0x69 }, slip.Skip(slip.Length - 2));
            // No second connection is waiting, so exactly one slip was sent.
            Assert.False(printer.Pending());
            printer.Stop();
        }

        [Fact]
        public void the_side_dish_setting_stores_the_ticked_side_dish_or_none_and_cancel_leaves_it()
        {
            Main main = App.start();
            Delivery_dishes form = App.dishes(main);
            App.tab(form, "tp_main");
            App.quantity(form, "pnl_main_1", 1);

            Side_Dish_Setting setting = App.side_dish_setting(form, "pnl_main_1");
            // The dialog opens with the current default ticked, so the same tick the third time
            // unticks it and saving stores no side dish.
            App.tick(setting, 2);
            Assert.Equal(new[] { false, true, false }, boxes(setting).Take(3).Select(b => b.Checked));
            App.field<Button>(setting, "btn_save").PerformClick();
            Assert.Equal("Bratkartoffeln", main.myData.dish_data.main[0].default_side_dish);

            setting = App.side_dish_setting(form, "pnl_main_1");
            App.tick(setting, 2);
            App.field<Button>(setting, "btn_cancel").PerformClick();
            Assert.Equal("Bratkartoffeln", main.myData.dish_data.main[0].default_side_dish);

            setting = App.side_dish_setting(form, "pnl_main_1");
            App.tick(setting, 2);
            App.field<Button>(setting, "btn_save").PerformClick();
            Assert.Equal(tf_declarations.NO_SIDE_DISH, main.myData.dish_data.main[0].default_side_dish);
        }

        /// <summary>
        /// Side-dish panels are numbered from 1, with the check box as their third control.
        /// </summary>
        static CheckBox[] boxes(Side_Dish_Setting setting) =>
            Enumerable.Range(1, tf_sizes.side_dish).Select(i => (CheckBox)App.find<Panel>(setting, "pnl_side_dish_" + i).Controls[2]).ToArray();
    }
}
