using System.Globalization;
using System.Windows.Forms;

namespace QuanoTro.LANG
{
    /// <summary>
    /// Polish when the UI culture is Polish, English otherwise; section and key are not used.
    /// </summary>
    public static class Lang
    {
        public static string CANCEL
        {
            get { return pick("Cancel", "Anuluj"); }
        }

        public static string translateFormated(string section, string key, string english, string polish, params string[] args)
        {
            return string.Format(pick(english, polish), args);
        }

        public static void translate(string section, Control control, string english, string polish)
        {
            control.Text = pick(english, polish);
        }

        private static string pick(string english, string polish)
        {
            return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "pl" ? polish : english;
        }
    }
}
