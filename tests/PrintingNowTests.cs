/*
 * xUnit tests that drive the PrintingNow dialog directly. They check translated texts and page
 * labels for English and Polish, that Cancel only sets a flag and Close waits until working is
 * cleared, that the size persists across openings with opening and closing logged, and that a
 * stored font size is applied.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace QuanoTro
{
    public class PrintingNowTests : IDisposable
    {
        /// <summary>
        /// xUnit calls Dispose after each test, removing the size and font values the tests store
        /// so later tests start without them.
        /// </summary>
        public void Dispose()
        {
            Application.UserAppDataRegistry.DeleteValue("PrintingNow", false);
            Application.UserAppDataRegistry.DeleteValue("FontSize", false);
        }

        private static PrintingNow open()
        {
            PrintingNow dialog = new PrintingNow();
            dialog.Show();
            return dialog;
        }

        private static void close(PrintingNow dialog)
        {
            // working must be cleared first, otherwise Close leaves the dialog open.
            dialog.working = false;
            dialog.Close();
        }

        [Theory]
        [InlineData("en-US", "Printing ...", "Start printing...", "Cancel", "Printing page: 2 of 5", "Printing page: 1 ")]
        [InlineData("pl-PL", "Drukuję ...", "Rozpoczynam drukowanie ...", "Anuluj", "Drukuję stronę: 2 z 5", "Drukuję stronę: 1 ")]
        public void showsTextsAndPagesInUserLanguage(string culture, string title, string label, string cancel, string pageOf, string page)
        {
            CultureInfo before = Thread.CurrentThread.CurrentUICulture;
            // The UI culture is switched before the dialog is built and restored in finally, so
            // other tests keep their own culture.
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(culture);
            try
            {
                PrintingNow dialog = open();
                Assert.Equal(new[] { title, label, cancel }, new[] { dialog.Text, dialog.labelPrintingNow.Text, dialog.Controls["button1"].Text });
                dialog.UpdatePrinting(2, 5);
                Assert.Equal(pageOf, dialog.labelPrintingNow.Text);
                // With a total of one page, or the one-argument overload, the label shows only the
                // page number followed by a space.
                dialog.UpdatePrinting(1, 1);
                Assert.Equal(page, dialog.labelPrintingNow.Text);
                dialog.UpdatePrinting(1);
                Assert.Equal(page, dialog.labelPrintingNow.Text);
                close(dialog);
            }
            finally
            {
                Thread.CurrentThread.CurrentUICulture = before;
            }
        }

        [Fact]
        public void cancelIsOnlyRecordedAndCloseWaitsForWorking()
        {
            PrintingNow dialog = open();
            ((Button)dialog.Controls["button1"]).PerformClick();
            Assert.True(dialog.canceled);
            // While working is still true, Close leaves the dialog undisposed.
            dialog.Close();
            Assert.False(dialog.IsDisposed);
            close(dialog);
            Assert.True(dialog.IsDisposed);
        }

        [Fact]
        public void keepsSizeAndLogsOpenAndClose()
        {
            string log = Path.Combine(Application.LocalUserAppDataPath, "log.txt");
            // Counting the existing lines first lets the checks look only at lines this test adds.
            int logged = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
            PrintingNow dialog = open();
            dialog.Size = new Size(500, 300);
            close(dialog);
            dialog = open();
            Assert.Equal(new Size(500, 300), dialog.Size);
            close(dialog);
            string[] added = File.ReadAllLines(log).Skip(logged).ToArray();
            Assert.Contains(added, line => line.EndsWith(" CP_OK PrintingNow"));
            Assert.Contains(added, line => line.EndsWith(" CP_CLOSE PrintingNow"));
        }

        [Theory]
        [InlineData("14", 14f)]
        [InlineData(null, 10.2f)]
        public void takesUserFontSize(string kept, float points)
        {
            if (kept != null)
            {
                Application.UserAppDataRegistry.SetValue("FontSize", kept);
            }
            PrintingNow dialog = open();
            Assert.Equal(points, dialog.labelPrintingNow.Font.SizeInPoints);
            close(dialog);
        }
    }
}
