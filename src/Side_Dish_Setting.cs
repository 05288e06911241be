using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Bestellsoftware
{
    public partial class Side_Dish_Setting : Form
    {
        /// <summary>
        /// Index into the starters, main, dessert or sauce list that is picked by variant; it is
        /// used unchecked, so it must be valid for that list.
        /// </summary>
        private int gerichtNR = 0;
        /// <summary>
        /// Only "starters", "main", "dessert" and "sauce" are matched; any other value loads no
        /// ticks and saves nothing.
        /// </summary>
        private string variant = "";

        public Side_Dish_Setting(int _gerichtNR, string _variant)
        {
            InitializeComponent();

            gerichtNR = _gerichtNR;
            variant = _variant;

            // Must run before load_side_dish_data, which finds the rows by the panel names created
            // here.
            load_side_dish();
            load_side_dish_data();
        }

        /// <summary>
        /// Unticks every MyCheckBox except the one with the given number, so at most one side dish
        /// stays ticked. It only looks two levels deep, at panel → child, which matches the rows
        /// built in load_side_dish.
        /// </summary>
        private void uncheck_others(Control flp, int number)
        {
            foreach (Control c in flp.Controls)
            {
                foreach (Control c2 in c.Controls)
                {
                    if (c2 is MyCheckBox chk)
                    {
                        if (chk.number != number)
                        {
                            chk.Checked = false;
                        }
                    }
                }
            }
        }

        public class MyCheckBox : CheckBox
        {
            public int number { get; set; }
        }

        /// <summary>
        /// Hooked to Click rather than CheckedChanged, so the Checked changes made in
        /// uncheck_others do not call this handler again. Unticking the only ticked box leaves none
        /// ticked, which saves as no side dish.
        /// </summary>
        private void chk_click(object sender, EventArgs e)
        {
            MyCheckBox chk = sender as MyCheckBox;

            // Assumes the checkbox sits in a Panel directly inside the FlowLayoutPanel, as
            // load_side_dish builds it.
            Panel pnl = (Panel)chk.Parent;
            FlowLayoutPanel flp = (FlowLayoutPanel)pnl.Parent;

            if (chk.Checked)
            {
                uncheck_others(flp, chk.number);
            }
        }

        /// <summary>
        /// loads all side dish in dynamic gui 
        /// </summary>
        private void load_side_dish()
        {
            // Rows are numbered from 1. Row i shows side_dish[i - 1]; for example, row 1 shows
            // index 0.
            for (int i = 1; i <= tf_sizes.side_dish; i++)
            {
                Panel pnl = new Panel();
                pnl.Name = "pnl_side_dish_" + i;
                pnl.Size = new System.Drawing.Size(800, 55);
                pnl.BackColor = System.Drawing.SystemColors.ControlLight;

                Label side_dish_nr_label = new Label();
                side_dish_nr_label.Name = "lbl_side_dish_" + i;
                side_dish_nr_label.Text = (i).ToString();
                side_dish_nr_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                side_dish_nr_label.AutoSize = true;
                side_dish_nr_label.Location = new System.Drawing.Point(10, 10);
                // Child order matters: index 0 is this number label, index 1 the name label and
                // index 2 the checkbox. The load and save methods read Controls[1] and
                // Controls[2].
                pnl.Controls.Add(side_dish_nr_label);

                Label side_dish_name_label = new Label();
                side_dish_name_label.Name = "tb_side_dish_" + i;
                side_dish_name_label.Text = "Test " + (i).ToString();
                side_dish_name_label.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                side_dish_name_label.AutoSize = true;
                side_dish_name_label.Location = new System.Drawing.Point(35, 10);
                pnl.Controls.Add(side_dish_name_label);

                MyCheckBox side_dish_show_chk = new MyCheckBox();
                side_dish_show_chk.Name = "chk_show_" + i;
                side_dish_show_chk.Checked = false;
                side_dish_show_chk.Size = new Size(35, 35);
                side_dish_show_chk.Location = new System.Drawing.Point(300, 10);
                // Matched by uncheck_others to find the box that stays ticked.
                side_dish_show_chk.number = i;
                side_dish_show_chk.Click += new EventHandler(chk_click);
                // Checked changes made while loading also raise this event.
                side_dish_show_chk.CheckedChanged += Settings.Instance.value_changed_Received;
                pnl.Controls.Add(side_dish_show_chk);

                flp_side_dish.Controls.Add(pnl);
            }
        }

        /// <summary>
        /// loads all side dish data in dynamic gui
        /// </summary>
        private void load_side_dish_data()
        {
            for (int i = 1; i <= tf_sizes.side_dish; i++)
            {
                string pnl_name = "pnl_side_dish_" + i;

                Panel pnl = flp_side_dish.Controls.Find(pnl_name, true).FirstOrDefault() as Panel;

                Label name = pnl.Controls[1] as Label;
                name.Text = tf_settings.dish_data.side_dish[i - 1].name;

                CheckBox show_chk = pnl.Controls[2] as CheckBox;

                if (variant == "starters")
                {
                    // Compared by name, so side dishes with equal names are all ticked.
                    if (tf_settings.dish_data.starters[gerichtNR].default_side_dish == tf_settings.dish_data.side_dish[i - 1].name)
                    {
                        show_chk.Checked = true;
                    }
                    else
                    {
                        show_chk.Checked = false;
                    }
                }
                else if (variant == "main")
                {
                    if (tf_settings.dish_data.main[gerichtNR].default_side_dish == tf_settings.dish_data.side_dish[i - 1].name)
                    {
                        show_chk.Checked = true;
                    }
                    else
                    {
                        show_chk.Checked = false;
                    }
                }
                else if (variant == "dessert")
                {
                    if (tf_settings.dish_data.dessert[gerichtNR].default_side_dish == tf_settings.dish_data.side_dish[i - 1].name)
                    {
                        show_chk.Checked = true;
                    }
                    else
                    {
                        show_chk.Checked = false;
                    }
                }
                else if (variant == "sauce")
                {
                    if (tf_settings.dish_data.sauce[gerichtNR].default_side_dish == tf_settings.dish_data.side_dish[i - 1].name)
                    {
                        show_chk.Checked = true;
                    }
                    else
                    {
                        show_chk.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// saves all changed side dish data
        /// </summary>
        private void save_side_dish_data()
        {
            // The count equals the row count only when nothing is ticked.
            int unchecked_rows = 0;

            for (int i = 1; i <= tf_sizes.side_dish; i++)
            {
                string pnl_name = "pnl_side_dish_" + i;

                Panel pnl = flp_side_dish.Controls.Find(pnl_name, true).FirstOrDefault() as Panel;

                CheckBox show_chk = pnl.Controls[2] as CheckBox;

                // If several boxes are ticked, the last one in row order is stored.
                if (show_chk.Checked)
                {
                    if(variant == "starters")
                    {
                        tf_settings.dish_data.starters[gerichtNR].default_side_dish = tf_settings.dish_data.side_dish[i - 1].name;
                    }
                    if (variant == "main")
                    {
                        tf_settings.dish_data.main[gerichtNR].default_side_dish = tf_settings.dish_data.side_dish[i - 1].name;
                    }
                    if (variant == "dessert")
                    {
                        tf_settings.dish_data.dessert[gerichtNR].default_side_dish = tf_settings.dish_data.side_dish[i - 1].name;
                    }
                    if (variant == "sauce")
                    {
                        tf_settings.dish_data.sauce[gerichtNR].default_side_dish = tf_settings.dish_data.side_dish[i - 1].name;
                    }
                }
                else
                {
                    unchecked_rows++;
                }
            }
            // Also true when there are no rows at all (0 == 0), which stores no side dish.
            if (unchecked_rows == tf_sizes.side_dish)
            {
                if (variant == "starters")
                {
                    tf_settings.dish_data.starters[gerichtNR].default_side_dish = tf_declarations.NO_SIDE_DISH;
                }
                if (variant == "main")
                {
                    tf_settings.dish_data.main[gerichtNR].default_side_dish = tf_declarations.NO_SIDE_DISH;
                }
                if (variant == "dessert")
                {
                    tf_settings.dish_data.dessert[gerichtNR].default_side_dish = tf_declarations.NO_SIDE_DISH;
                }
                if (variant == "sauce")
                {
                    tf_settings.dish_data.sauce[gerichtNR].default_side_dish = tf_declarations.NO_SIDE_DISH;
                }
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // The data is written only here; Cancel leaves dish_data unchanged.
            save_side_dish_data();
            this.Close();
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
