using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bestellsoftware.Tests
{
    public class AddressTests
    {
        /// <summary>
        /// The fields are name, street, house number, city, phone and note, in the order
        /// App.customers takes them. In this order the customers get IDs 10, 11 and 12.
        /// </summary>
        static readonly string[] meier = { "Meier", "Ringstraße", "12", "Bonn", "0228 111", "Hinterhaus" };
        static readonly string[] mueller = { "Müller", "Hauptstraße", "3a", "Köln", "0221 222", "Klingel defekt" };
        static readonly string[] schmidt = { "Schmidt", "Am Markt", "1", "Köln", "0221 333", "" };

        [Fact]
        public void the_list_shows_the_stored_customers_and_a_typed_name_filters_it()
        {
            App.customers(meier, mueller, schmidt);
            Delivery_address form = App.address(App.start());

            Assert.Equal(new[] { "Meier", "Müller", "Schmidt" }, App.names(form));
            // Filtering matches a substring regardless of case, so "ül" finds Müller.
            App.field<TextBox>(form, "tb_name").Text = "ül";
            Assert.Equal(new[] { "Müller" }, App.names(form));
            App.field<TextBox>(form, "tb_ort").Text = "köln";
            // Only the city filter applies now: Schmidt is listed even though tb_name still holds
            // "ül".
            Assert.Equal(new[] { "Müller", "Schmidt" }, App.names(form));
        }

        [Fact]
        public void enter_in_a_field_fills_the_others_from_the_first_exact_match()
        {
            App.customers(meier, mueller, schmidt);
            Delivery_address form = App.address(App.start());
            TextBox tel = App.field<TextBox>(form, "tb_tel");

            // A prefix of a phone number is not an exact match, so Enter fills nothing.
            tel.Text = "0221 22";
            App.call(tel, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("", App.field<TextBox>(form, "tb_name").Text);

            tel.Text = "0221 222";
            App.call(tel, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "Müller", "Hauptstraße", "3a", "Köln" },
                new[] { "tb_name", "tb_street", "tb_nr", "tb_ort" }.Select(name => App.field<TextBox>(form, name).Text));
        }

        [Fact]
        public void a_left_click_shows_the_customer_in_mains_labels_and_the_note_box()
        {
            App.customers(meier, mueller);
            Main main = App.start();
            Delivery_address form = App.address(main);

            App.click_row(form, 0);
            // A ctrl-click on another row, and one that takes the row out of the selection.
            App.click_row(form, 1);
            App.click_row(form, 1, select: false);

            // The labels follow the last clicked row, Müller, even though that click took it out
            // of the selection.
            Assert.Equal(new[] { "Name: Müller", "Straße: Hauptstraße", "Hausnummer: 3a", "Ort: Köln", "Telefonnummer: 0221 222" },
                new[] { main.lbl_name, main.lbl_straße, main.lbl_hausnummer, main.lbl_ort, main.lbl_tel }.Select(l => l.Text));
            Assert.Equal("Klingel defekt", App.field<RichTextBox>(form, "rtb_sonstiges").Text);
        }

        [Fact]
        public void neu_and_weiter_store_the_customer_and_open_the_dishes_step_with_the_order()
        {
            App.customers(meier);
            Main main = App.start();
            Delivery_address form = App.address(main);

            enter_new_customer(form, mueller);
            // Main's labels follow the typed fields before Weiter is pressed.
            Assert.Equal("Ort: Köln", main.lbl_ort.Text);
            App.field<Button>(form, "btn_weiter").PerformClick();

            DataRow stored = App.stored_customers().Rows.Cast<DataRow>().Last();
            // The new customer gets ID 11, one above the highest stored ID, 10.
            Assert.Equal(new object[] { "Müller", "Hauptstraße", "3a", "Köln", "0221 222", 11, "Klingel defekt" }, stored.ItemArray);
            Assert.Contains("Müller", main.data_name);
            Assert.IsType<Delivery_dishes>(App.child(main));
            Assert.True(main.delivery_data);
            // The label counts from 1, while the order sits at index 0 of tf_settings.order.
            Assert.Equal("Bestell-Nr.: 1", main.lbl_order_number.Text);
            order_data order = tf_settings.order[0];
            Assert.Equal(new[] { "Müller", "Hauptstraße", "3a", "Köln", "0221 222" },
                new[] { order.customer.name, order.customer.street, order.customer.house_number, order.customer.city, order.customer.phone });
            // Delivery, ready as soon as possible, is what an untouched form stores.
            Assert.Equal("Liefern", order.order_info.l_a);
            Assert.Equal("Sobald Fertig", order.order_info.delivery_time);
            Assert.Equal("Art: Liefern", main.lbl_art.Text);
            Assert.Equal("Uhrzeit: Sobald Fertig", main.lbl_time.Text);
        }

        [Fact]
        public void an_edited_row_is_stored_and_verwerfen_leaves_the_row_as_it_was()
        {
            App.customers(meier, mueller);
            Delivery_address form = App.address(App.start());

            // Menu item 0 loads the row into the fields for editing, and item 1 deletes it.
            App.right_click_row(form, 0, 0);
            Assert.Equal("Ringstraße", App.field<TextBox>(form, "tb_street").Text);
            Assert.Equal("Hinterhaus", App.field<RichTextBox>(form, "rtb_sonstiges").Text);
            App.field<TextBox>(form, "tb_street").Text = "Ringstraße 2. Stock";
            App.field<Button>(form, "btn_edit").PerformClick();
            Assert.Equal(new object[] { "Meier", "Ringstraße 2. Stock", "Hinterhaus" },
                new[] { "Name", "Straße", "Sonstiges" }.Select(c => App.stored_customers().Rows[0][c]));
            // Editing changes the row in place rather than adding one.
            Assert.Equal(2, App.names(form).Length);

            App.right_click_row(form, 1, 0);
            App.field<TextBox>(form, "tb_name").Text = "Müller-Lüdenscheidt";
            App.field<Button>(form, "btn_edit_cancel").PerformClick();
            Assert.Equal("Müller", App.stored_customers().Rows[1]["Name"]);
            Assert.True(App.field<ListView>(form, "listView1").Enabled);
        }

        [Fact]
        public void loeschen_and_ja_delete_the_row()
        {
            App.customers(meier, mueller, schmidt);
            Delivery_address form = App.address(App.start());

            // The answer must be armed before the right-click, because the delete item opens the
            // box from inside that call.
            App.answer_message_box(DialogResult.Yes);
            App.right_click_row(form, 1, 1);

            Assert.Equal(new[] { "Meier", "Schmidt" }, App.names(form));
            Assert.Equal(new[] { "Meier", "Schmidt" }, App.stored_customers().Rows.Cast<DataRow>().Select(r => r["Name"]));
        }

        [Fact]
        public void the_first_customer_of_an_empty_table_gets_id_1()
        {
            App.customers();
            Delivery_address form = App.address(App.start());

            enter_new_customer(form, schmidt);
            App.field<Button>(form, "btn_weiter").PerformClick();

            // With no stored rows to count up from, numbering starts at 1.
            Assert.Equal(1, App.stored_customers().Rows.Cast<DataRow>().Single()["ID"]);
        }

        [Fact]
        public void a_quote_in_a_filter_is_matched_as_text()
        {
            App.customers(meier, new[] { "O'Neil", "Ringstraße", "5", "Bonn", "0228 555", "" });
            Delivery_address form = App.address(App.start());

            App.field<TextBox>(form, "tb_name").Text = "O'N";

            Assert.Equal(new[] { "O'Neil" }, App.names(form));
        }

        [Fact]
        public void pickup_takes_a_clock_time_and_delivery_offers_sobald_fertig_lieferzeit_and_uhrzeit()
        {
            App.customers(meier);
            Main main = App.start();
            Delivery_address form = App.address(main);
            TextBox uhrzeit = App.field<TextBox>(form, "tb_uhrzeit");

            // The times are read before the click, so the two-minute window covers a minute
            // turning before the form reads the clock.
            string[] in_45 = around(45);
            App.field<Button>(form, "btn_abholen").PerformClick();
            Assert.Equal("Abholen", tf_settings.order[0].order_info.l_a);
            Assert.False(App.field<CheckBox>(form, "cb_sobaldFertig").Enabled);
            // Pickup starts 45 minutes ahead and turns off "Sobald Fertig".
            Assert.Contains(uhrzeit.Text, in_45);

            App.field<Button>(form, "btn_liefern").PerformClick();
            Assert.Equal("Liefern", tf_settings.order[0].order_info.l_a);
            // Switching back to delivery clears the clock time.
            Assert.Equal("", uhrzeit.Text);

            App.call(App.field<CheckBox>(form, "cb_lieferzeit"), "OnClick", EventArgs.Empty);
            string[] in_20 = around(20);
            App.field<TextBox>(form, "tb_lieferzeit").Text = "20";
            // A delivery time in minutes sets the clock time that many minutes ahead.
            Assert.Contains(uhrzeit.Text, in_20);

            App.call(App.field<CheckBox>(form, "cb_uhrzeit"), "OnClick", EventArgs.Empty);
            Assert.False(App.field<TextBox>(form, "tb_lieferzeit").Enabled);
            uhrzeit.Text = "19:30";
            App.field<Button>(form, "btn_weiter").PerformClick();
            // With cb_uhrzeit the typed clock time is stored exactly as given.
            Assert.Equal("19:30", tf_settings.order[0].order_info.delivery_time);
            Assert.Equal("Uhrzeit: 19:30", main.lbl_time.Text);
        }

        static void enter_new_customer(Delivery_address form, string[] customer)
        {
            App.field<CheckBox>(form, "cb_neu").Checked = true;
            string[] boxes = { "tb_name", "tb_street", "tb_nr", "tb_ort", "tb_tel" };
            for (int i = 0; i < boxes.Length; i++) App.field<TextBox>(form, boxes[i]).Text = customer[i];
            App.field<RichTextBox>(form, "rtb_sonstiges").Text = customer[5];
        }

        /// <summary>
        /// The clock time in that many minutes, read before and after a minute may turn.
        /// </summary>
        static string[] around(int minutes) =>
            new[] { DateTime.Now.AddMinutes(minutes).ToString("HH:mm"), DateTime.Now.AddMinutes(minutes + 1).ToString("HH:mm") };
    }
}
