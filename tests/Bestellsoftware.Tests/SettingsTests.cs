using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Bestellsoftware.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void a_missing_config_is_written_from_the_defaults_at_start()
        {
            // Without a config file the defaults are written; show_id 9 only appears there.
            Main main = App.start(sample_settings: false);

            Assert.Contains("<show_id>9</show_id>", File.ReadAllText(App.config));
            Main.allData.dish[] starters = main.myData.dish_data.starters;
            Assert.Equal(tf_sizes.starters, starters.Length);
            Assert.Equal(Enumerable.Range(0, tf_sizes.starters), starters.Select(d => d.show_id));
            Assert.All(starters, d => Assert.Equal(tf_declarations.NO_SIDE_DISH, d.default_side_dish));
            Assert.Equal("Kunden", main.myData.sql.table);
        }

        [Fact]
        public void changed_settings_are_written_when_main_closes_and_load_at_the_next_start()
        {
            Main main = App.start();
            // A finished order makes the PDF folder C:\Elmeza\Bestellsoftware\Bestellungen.
            Delivery_dishes form = App.dishes(main);
            App.quantity(form, "pnl_starter_1", 1);
            App.find<Button>(form, "btn_abschließen").PerformClick();
            // Finishing disposed the previous form, so a new one is opened.
            form = App.dishes(main);
            App.tab(form, "tp_main");
            App.quantity(form, "pnl_main_5", 1);
            Side_Dish_Setting setting = App.side_dish_setting(form, "pnl_main_5");
            App.tick(setting, 6);
            App.field<Button>(setting, "btn_save").PerformClick();
            main.Close();

            // null keeps the config that Close wrote instead of replacing it.
            main = App.start(sample_settings: null);
            Assert.Equal("Salat", main.myData.dish_data.main[4].default_side_dish);
            Assert.Equal("Schnitzel Wiener Art", main.myData.dish_data.main[0].name);
        }
    }
}
