/*
 * Applies a font size kept under FontSize in the per-user registry to a form, keeping the form's
 * font family and style.
 */
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QuanoTro
{
    public static class FontSizes
    {
        public static void setFormFontSize(Form form, IContainer components)
        {
            string size = (string)Application.UserAppDataRegistry.GetValue("FontSize");
            if (size != null)
            {
                // Parsing with the invariant culture reads a stored "10.5" the same way under
                // every UI culture.
                form.Font = new Font(form.Font.FontFamily, float.Parse(size, CultureInfo.InvariantCulture), form.Font.Style);
            }
        }
    }
}
