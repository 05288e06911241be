using System;

namespace Bestellsoftware
{
    /// <summary>
    /// Records that a setting was changed, so Main writes config.xml when it closes.
    /// </summary>
    public class Settings
    {
        public static Settings Instance = new Settings();

        public bool changed = false;

        public void value_changed_Received(object sender, EventArgs e)
        {
            changed = true;
        }
    }
}
