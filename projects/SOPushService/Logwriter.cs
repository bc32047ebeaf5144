/*
 * Appends debug text to debuglog.txt in the working directory, filtered by a verbosity level that
 * inti sets.
 */
using System;
using System.IO;

namespace SOPushService
{
    public class Logwriter
    {
        private static string logfile = "debuglog.txt";
        private static int verboseMinLevel = 0;

        /// <summary>
        /// A nonzero level creates or empties the log file. With zero, verboseMinLevel stays 0, so
        /// writeEntry then drops every entry.
        /// </summary>
        public static void inti(int useverboseMinLevel)
            {
            if (useverboseMinLevel != 0)
                {
                File.Create(logfile).Close();
                }
            verboseMinLevel = useverboseMinLevel;
            }

        public static void writeEntry(int level, string entry)
            {
            if (level == 0) return;
            // For example, after inti(1), level-2 entries such as those from writeSdDoc are
            // skipped. Write errors are swallowed silently.
            if (verboseMinLevel < level) return;
            try {
                StreamWriter SW = File.AppendText(logfile);
                SW.WriteLine(entry);
                SW.Close();
                }
            catch
                {
                }
            }

        public static void writeSdDoc(string doc, string acl_allow, DateTime date, string url)
            {
            // Written at level 2, so these entries appear only when inti was given 2 or more.
            writeEntry(2, doc + Environment.NewLine +
                "acl allow: " + acl_allow + Environment.NewLine +
                "date: " + date.ToString() + Environment.NewLine +
                "Url: " + url + Environment.NewLine + Environment.NewLine);
            }

        }
}
