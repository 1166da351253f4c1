/*
 * Appends one line per event to log.txt in the local user data folder, made of the time, the event
 * name and the text.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace QuanoTro
{
    public static class Log
    {
        public enum Event { CP_OK, CP_CLOSE }

        public static void write(Event ev, string text)
        {
            File.AppendAllText(Path.Combine(Application.LocalUserAppDataPath, "log.txt"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ev + " " + text + Environment.NewLine);
        }
    }
}
