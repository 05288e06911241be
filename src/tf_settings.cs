namespace Bestellsoftware
{
    /// <summary>
    /// The settings are read through Main.Instance.myData, so an import takes effect at once.
    /// The orders of this run are kept here and are not written to config.xml.
    /// </summary>
    public static class tf_settings
    {
        /// <summary>
        /// Every slot already holds an order_data, so code can write to any index below
        /// tf_sizes.order without a null check. App.start in the tests replaces the whole array to
        /// clear it.
        /// </summary>
        public static order_data[] order = order_data.create(tf_sizes.order);

        /// <summary>
        /// These are properties, not fields, so each read goes to the current Main.Instance.myData
        /// and sees a replaced myData at once.
        /// </summary>
        public static Main.allData.dishes_data dish_data => Main.Instance.myData.dish_data;
        public static Main.allData.sql_data sql => Main.Instance.myData.sql;
        public static Main.allData.pdf_data pdf => Main.Instance.myData.pdf;
        public static Main.allData.printer_data printer_default => Main.Instance.myData.printer_default;
        public static Main.allData.printer_bon_data printer_bon => Main.Instance.myData.printer_bon;
    }

    public static class tf_local
    {
        /// <summary>
        /// Zero-based index into tf_settings.order of the order being taken.
        /// </summary>
        public static int order_number = 0;
        public static int[] coldPackaging = new int[tf_sizes.cold_packaging];
    }

    public static class tf_sizes
    {
        /// <summary>
        /// This is the capacity of tf_settings.order. tf_local.order_number must stay within
        /// 0..999, and index 1000 is out of range.
        /// </summary>
        public const int order = 1000;
        /// <summary>
        /// Each order has a fixed number of lines per category. A line beyond its category's size
        /// has no slot.
        /// </summary>
        public const int starters = 10;
        public const int main = 20;
        public const int dessert = 10;
        public const int sauce = 10;
        public const int extras = 10;
        /// <summary>
        /// This is the width of order_line.side_dish, so only the first 10 entries of
        /// dish_data.side_dish can be counted on a line.
        /// </summary>
        public const int side_dish = 10;
        public const int cold_packaging = 10;
    }

    public static class tf_declarations
    {
        public const string NO_SIDE_DISH = "#keine Beilage#";
    }

    public class order_data
    {
        /// <summary>
        /// Every member is created along with the object, so a fresh order has empty but non-null
        /// sub-objects and arrays.
        /// </summary>
        public customer_data customer = new customer_data();
        public order_info_data order_info = new order_info_data();
        public order_line[] starters = order_line.create(tf_sizes.starters);
        public order_line[] main = order_line.create(tf_sizes.main);
        public order_line[] dessert = order_line.create(tf_sizes.dessert);
        public order_line[] sauce = order_line.create(tf_sizes.sauce);
        public order_line[] extras = order_line.create(tf_sizes.extras);

        /// <summary>
        /// Fills every slot, unlike new order_data[size], which leaves them null.
        /// </summary>
        public static order_data[] create(int size)
        {
            order_data[] orders = new order_data[size];
            for (int i = 0; i < size; i++) orders[i] = new order_data();
            return orders;
        }
    }

    public class customer_data
    {
        public string name;
        public string street;
        public string house_number;
        public string city;
        public string phone;
    }

    public class order_info_data
    {
        /// <summary>
        /// "Liefern" or "Abholen".
        /// </summary>
        public string l_a;
        public string delivery_time;
        public string order_date;
        public string order_time;
        public double price;
    }

    public class order_line
    {
        public int number;
        public string name;
        public double price;
        /// <summary>
        /// Portions per side dish, indexed like tf_settings.dish_data.side_dish.
        /// </summary>
        public int[] side_dish = new int[tf_sizes.side_dish];

        /// <summary>
        /// Fills every slot, unlike new order_line[size], which leaves them null.
        /// </summary>
        public static order_line[] create(int size)
        {
            order_line[] lines = new order_line[size];
            for (int i = 0; i < size; i++) lines[i] = new order_line();
            return lines;
        }
    }
}
