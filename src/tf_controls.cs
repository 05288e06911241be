using System.Drawing;
using System.Windows.Forms;

namespace Bestellsoftware
{
    /// <summary>
    /// Factory methods for one order row's controls; each control's Name carries the row id so
    /// handlers can find it by name.
    /// </summary>
    public class tf_controls
    {
        public static Panel create_Panel(int id)
        {
            Panel p = new Panel();
            p.Name = "pnl_" + id.ToString();
            p.Size = new Size(1360, 55);
            p.BackColor = Color.FromName("ControlLight");
            p.AllowDrop = true;
            return p;
        }

        public static Label create_Label(int id)
        {
            Label label = new Label();
            label.Name = "lbl_" + id.ToString();
            label.Text = id.ToString();
            label.AutoSize = true;
            label.Location = new Point(10, 10);
            return label;
        }

        public static TextBox create_TextBox_dish(int id)
        {

            TextBox textbox = new TextBox();
            textbox.Name = "tb_dish" + id.ToString();
            textbox.Size = new Size(260, 29);
            textbox.Location = new Point(35, 10);
            return textbox;
        }

        public static TextBox create_TextBox_price(int id)
        {
            TextBox textbox = new TextBox();
            textbox.Name = "tb_price_" + id.ToString();
            textbox.Size = new Size(90, 29);
            textbox.Location = new Point(315, 10);
            return textbox;
        }

        /// <summary>
        /// Button that carries its variant and zero-based row position so a shared click handler
        /// knows which row and variant it belongs to.
        /// </summary>
        public class MyButton : Button
        {
            public string variant { get; set; }
            public int number { get; set; }
        }

        public static MyButton create_Button_changePacking(int id, string variant)
        {
            MyButton button = new MyButton();
            button.Name = "btn_changePacking_" + id.ToString();
            button.Text = "Verpackung";
            button.Size = new Size(180, 36);
            button.Location = new Point(425, 10);
            button.variant = variant;
            // The label shows the 1-based id, so the button stores id - 1 as the zero-based row
            // position; with id 3 the button holds number 2.
            button.number = id - 1;
            return button;
        }

        public static MyButton create_Button_changeSideDish(int id, string variant)
        {
            MyButton button = new MyButton();
            button.Name = "btn_changeSideDish_" + id.ToString();
            button.Text = "Beilage";
            button.Size = new Size(180, 36);
            // Placed at x 800, right of the show checkbox at 715, while the packaging button sits
            // at 425.
            button.Location = new Point(800, 10);
            button.variant = variant;
            button.number = id - 1;
            return button;
        }

        public static CheckBox create_CheckBox_show(int id)
        {
            CheckBox cb = new CheckBox();
            cb.Name = "chk_show_" + id.ToString();
            // Each new row starts with its show checkbox cleared.
            cb.Checked = false;
            cb.Size = new System.Drawing.Size(35, 35);
            cb.Location = new System.Drawing.Point(715, 10);
            return cb;
        }
    }
}
