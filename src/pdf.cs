using System;
using System.IO;
using PdfSharpCore.Drawing;
using PdfSharpCore.Pdf;

namespace Bestellsoftware
{
    /// <summary>
    /// Writes the current order as PDF.pdf into that order's folder.
    /// </summary>
    public static class pdf
    {
        public static void create_pdf()
        {
            // The order is read at tf_local.order_number. The folder uses that number plus one, so
            // order 0 writes to NR.1 under today's yyyy.MM.dd folder.
            order_data order = tf_settings.order[tf_local.order_number];
            // The same folder that Delivery_dishes opens and prints.
            string path = string.Format("C:\\Elmeza\\Bestellsoftware\\Bestellungen\\{0}\\NR.{1}", DateTime.Now.ToString("yyyy.MM.dd"), tf_local.order_number + 1);
            // GetDirectoryName, as in Export_Import, so that Mono's MONO_IOMAP maps the backslashes.
            Directory.CreateDirectory(Path.GetDirectoryName(path + "\\PDF.pdf"));

            PdfDocument document = new PdfDocument();
            PdfPage page = document.AddPage();
            XGraphics gfx = XGraphics.FromPdfPage(page);
            XFont font = new XFont("Arial", 12, XFontStyle.Regular);
            XFont font_bold = new XFont("Arial", 16, XFontStyle.Bold);
            // y is the baseline of the next line, in points from the top. Each write adds the font
            // height plus 4, and 10 more separates the blocks.
            double y = 50;

            // One-based like the folder: order_number 0 prints as Nr. 1.
            write(gfx, font_bold, ref y, string.Format("Bestellung Nr. {0}", tf_local.order_number + 1), "");
            write(gfx, font, ref y, string.Format("{0} {1}", order.order_info.order_date, order.order_info.order_time), "");
            write(gfx, font, ref y, string.Format("{0}: {1}", order.order_info.l_a, order.order_info.delivery_time), "");
            y += 10;
            write(gfx, font, ref y, order.customer.name, "");
            write(gfx, font, ref y, string.Format("{0} {1}", order.customer.street, order.customer.house_number), "");
            write(gfx, font, ref y, order.customer.city, "");
            write(gfx, font, ref y, order.customer.phone, "");
            y += 10;

            foreach (order_line[] lines in new order_line[][] { order.starters, order.main, order.dessert, order.sauce, order.extras })
            {
                foreach (order_line line in lines)
                {
                    // Lines with a quantity of zero or less are left out. The amount is quantity
                    // times unit price, e.g. 3 x 4.5 gives "13,50 €".
                    if (line.number > 0)
                    {
                        write(gfx, font, ref y, string.Format("{0} x {1}", line.number, line.name),
                            string.Format(Main.Instance.cultureInfo, "{0:C}", line.number * line.price));
                    }
                }
            }
            y += 10;
            // The total is order_info.price as stored, not a sum of the lines above.
            write(gfx, font_bold, ref y, "Gesamt", string.Format(Main.Instance.cultureInfo, "{0:C}", order.order_info.price));

            document.Save(path + "\\PDF.pdf");
        }

        /// <summary>
        /// One line: the text on the left, the amount on the right.
        /// </summary>
        private static void write(XGraphics gfx, XFont font, ref double y, string text, string amount)
        {
            // A null text prints as an empty line but still advances y.
            gfx.DrawString(text ?? "", font, XBrushes.Black, new XPoint(50, y));
            // The box ends at y, so BottomRight puts the amount on the same line as the text. Its
            // right edge is at 50 + 495 = 545.
            gfx.DrawString(amount, font, XBrushes.Black, new XRect(50, y - font.Height, 495, font.Height), XStringFormats.BottomRight);
            y += font.Height + 4;
        }
    }
}
