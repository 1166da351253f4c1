/*
 * Keeps each form's size in the per-user registry under the form's Name, restoring it on load and
 * storing it on save, and logs the given event with the form name in both cases.
 */
using System.Drawing;
using System.Windows.Forms;

namespace QuanoTro
{
    public static class PROCKI
    {
        public static void loadFormSizeAndLog(Form form, Log.Event ev)
        {
            string size = (string)Application.UserAppDataRegistry.GetValue(form.Name);
            if (size != null)
            {
                // The size is stored as an invariant string, so "500, 300" reads back as 500 by
                // 300 under any culture.
                form.Size = (Size)new SizeConverter().ConvertFromInvariantString(size);
            }
            Log.write(ev, form.Name);
        }

        public static void saveFormSizeAndLog(Form form, Log.Event ev)
        {
            Application.UserAppDataRegistry.SetValue(form.Name, new SizeConverter().ConvertToInvariantString(form.Size));
            Log.write(ev, form.Name);
        }
    }
}
