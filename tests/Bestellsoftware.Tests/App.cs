using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Bestellsoftware;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bestellsoftware.Tests
{
    /// <summary>
    /// Starts the program as Program.Main does, with the shipped sample settings, and reaches into
    /// its forms the way a person's clicks would.
    /// </summary>
    static class App
    {
        public const string config = @"c:\Elmeza\Bestellsoftware\config.xml";

        /// <param name="sample_settings">true: the shipped config.xml, false: none, null: the files left by the test before.</param>
        public static Main start(bool? sample_settings = true)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList()) form.Close();
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            // Mono's MONO_IOMAP puts c:\Elmeza\... and C:\Elmeza\... into the folders c: and C: of the
            // working folder: C: is a link to c:, as start.sh makes it, so that both are one folder.
            if (sample_settings != null)
            {
                if (Directory.Exists("c:")) Directory.Delete("c:", true);
                Directory.CreateDirectory("c:");
                Process.Start("sh", "-c \"rm -rf C: && ln -s c: C:\"").WaitForExit();
            }
            if (sample_settings == true)
            {
                Directory.CreateDirectory("c:/Elmeza/Bestellsoftware");
                File.WriteAllBytes(config, File.ReadAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.xml")));
            }
            tf_local.order_number = 0;
            tf_settings.order = order_data.create(tf_sizes.order);
            Settings.Instance.changed = false;

            Main main = new Main();
            main.Show();
            main.myData.sql.connection_string = connection_string;
            // The slip test listens itself and turns the receipt printer on.
            main.myData.printer_bon.enabled = false;
            return main;
        }

        public static string connection_string => string.Format(
            "Data Source=127.0.0.1,{0};Initial Catalog=Bestellsoftware;User ID=test;Password=test",
            Environment.GetEnvironmentVariable("BESTELLSOFTWARE_SQL_PORT") ?? "14330");

        /// <summary>
        /// Replaces the stored customers with these rows (name, street, number, city, phone, note),
        /// with the IDs 10, 11, ...
        /// </summary>
        public static void customers(params string[][] rows)
        {
            using (SqlConnection conn = new SqlConnection(connection_string))
            {
                conn.Open();
                new SqlCommand("DELETE FROM [Bestellsoftware].[dbo].[Kunden]", conn).ExecuteNonQuery();
                for (int i = 0; i < rows.Length; i++)
                {
                    SqlCommand insert = new SqlCommand("INSERT INTO [Bestellsoftware].[dbo].[Kunden] VALUES(@Name,@Straße,@Hausnummer,@Ort,@Telefonnummer,@ID,@Sonstiges)", conn);
                    string[] names = { "@Name", "@Straße", "@Hausnummer", "@Ort", "@Telefonnummer", "@Sonstiges" };
                    for (int c = 0; c < names.Length; c++) insert.Parameters.Add(names[c], SqlDbType.VarChar).Value = rows[i][c];
                    insert.Parameters.Add("@ID", SqlDbType.Int).Value = 10 + i;
                    insert.ExecuteNonQuery();
                }
            }
        }

        public static DataTable stored_customers()
        {
            DataTable table = new DataTable();
            Main.Instance.getData(table);
            return table;
        }

        /// <summary>
        /// Opens the address step with Main's "Lieferung" button.
        /// </summary>
        public static Delivery_address address(Main main)
        {
            field<Button>(main, "btn_delivery").PerformClick();
            return (Delivery_address)child(main);
        }

        /// <param name="select">false: the click takes the row out of the selection, as a ctrl-click on a selected row does.</param>
        public static void click_row(Delivery_address form, int row, MouseButtons button = MouseButtons.Left, bool select = true)
        {
            ListView list = field<ListView>(form, "listView1");
            list.Items[row].Selected = select;
            System.Drawing.Rectangle bounds = list.Items[row].Bounds;
            call(list, "OnMouseClick", new MouseEventArgs(button, 1, bounds.X + 5, bounds.Y + bounds.Height / 2, 0));
        }

        /// <summary>
        /// Right-clicks a row and chooses an item of the menu that Mono's ContextMenu.Show waits on.
        /// </summary>
        public static void right_click_row(Delivery_address form, int row, int item)
        {
            ContextMenu menu = field<ContextMenu>(form, "cm");
            // Mono's menu loop runs no timers, but it does run what BeginInvoke posts.
            new Thread(() =>
            {
                Thread.Sleep(200);
                form.BeginInvoke((Action)(() =>
                {
                    call(menu, "Hide");
                    menu.MenuItems[item].PerformClick();
                }));
            }).Start();
            click_row(form, row, MouseButtons.Right);
        }

        public static string[] names(Delivery_address form) =>
            field<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();

        public static T field<T>(object o, string name) =>
            (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public static object call(object o, string name, params object[] args) =>
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);

        public static T find<T>(Control parent, string name) where T : Control =>
            (T)parent.Controls.Find(name, true).First();

        public static Form child(Main main) => field<Form>(main, "activeForm");

        public static T open<T>() where T : Form => Application.OpenForms.OfType<T>().Last();

        /// <summary>
        /// Opens the dishes step as the address step's "Weiter" leaves Main.
        /// </summary>
        public static Delivery_dishes dishes(Main main)
        {
            main.delivery_data = true;
            main.btn_dishes.Enabled = true;
            main.btn_dishes.PerformClick();
            return (Delivery_dishes)child(main);
        }

        /// <summary>
        /// Shows a category's tab, as a person does before clicking a button on it.
        /// </summary>
        public static void tab(Delivery_dishes form, string page) =>
            find<TabControl>(form, "tabControl1").SelectedTab = find<TabPage>(form, page);

        public static void quantity(Delivery_dishes form, string panel, int number) =>
            ((ComboBox)find<Panel>(form, panel).Controls[0]).SelectedIndex = number;

        /// <summary>
        /// Opens Side_Dish_Setting with the "Beilage" button of a dish row on the shown tab.
        /// </summary>
        public static Side_Dish_Setting side_dish_setting(Delivery_dishes form, string panel)
        {
            ((Button)find<Panel>(form, panel).Controls[4]).PerformClick();
            return open<Side_Dish_Setting>();
        }

        public static void tick(Side_Dish_Setting setting, int row) =>
            call(find<Panel>(setting, "pnl_side_dish_" + row).Controls[2], "OnClick", EventArgs.Empty);

        public static string[] listing(Delivery_dishes form) =>
            find<ListBox>(form, "lb_bestellung_anzeige_01").Items.Cast<string>().ToArray();

        /// <summary>
        /// Answers the next message box with the given button, as a person would.
        /// </summary>
        public static void answer_message_box(DialogResult answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
                if (box == null) return;
                timer.Stop();
                box.DialogResult = answer;
            };
            timer.Start();
        }

        public static string pdf_text(string path)
        {
            string copy = Path.GetTempFileName();
            File.WriteAllBytes(copy, File.ReadAllBytes(path));
            Process process = Process.Start(new ProcessStartInfo("pdftotext", "-layout " + copy + " -") { RedirectStandardOutput = true, UseShellExecute = false });
            string text = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            File.Delete(copy);
            return text;
        }
    }
}
