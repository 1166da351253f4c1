/*
 * Simulates a print job against the PrintingNow dialog, advancing one page per second until all
 * pages are done or the dialog records a cancel, then reports the outcome on the console.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace QuanoTro
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            int pages = int.Parse(args[0]);
            PrintingNow dialog = new PrintingNow();
            dialog.Show();
            for (int page = 1; page <= pages && !dialog.canceled; page++)
            {
                dialog.UpdatePrinting(page, pages);
                // Ten 100 ms sleeps with DoEvents between them keep the dialog responsive, so a
                // Cancel click is seen between pages.
                for (int tick = 0; tick < 10; tick++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
            }
            Console.WriteLine(dialog.canceled ? "canceled" : "printed");
            // Close has no effect while working is true, as the tests show.
            dialog.working = false;
            dialog.Close();
        }
    }
}
