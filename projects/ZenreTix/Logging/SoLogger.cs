using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Logging;

namespace ZenreTix.Logging
{
    /// <summary>
    /// Writes each entry as one tab-separated line, with indented exception lines after it, to a
    /// per-day file in the configured folder.
    /// </summary>
    public class SoLogger : ILogger
    {
        public SoLogger() {
            _scopes.Clear();
        }

        public SoLogger(string categoryName) {
            // The category name becomes the first scope, so it leads the joined scope path.
            _scopes.Add(categoryName);
        }

        public void AddScope(string scope) {
            // Each call flow (thread or async flow) gets its own copy of the list, so scopes of one
            // thread never show in another's lines and a published list is never changed.
            _flowScopes.Value = new List<string>(Scopes) { scope };
        }

        public void RemoveScope(string scope) {
            // Removes only the first equal entry, so repeated scopes with the same text unwind one
            // per dispose.
            var scopes = new List<string>(Scopes);
            scopes.Remove(scope);
            _flowScopes.Value = scopes;
        }

        #region ILogger Members

        public IDisposable BeginScope<TState>(TState state) {
            return new LogScope(this, state);
        }

        public bool IsEnabled(LogLevel logLevel) {
            return true;
        }

        private List<string> _scopes = new List<string>();
        private readonly System.Threading.AsyncLocal<List<string>> _flowScopes = new System.Threading.AsyncLocal<List<string>>();
        private List<string> Scopes => _flowScopes.Value ?? _scopes;
        private static object _lock = new object();

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
            Func<TState, Exception, string> formatter) {
            // Runs before the configuration checks, so it is called even when file logging is off.
            ZenreTixMetrics.DumpMetrics();

            // Ignore logging if not enabled by configuration
            if (!Configuration.ConfigFile.Diagnostics.LogToFile)
                return;

            // Ignore if log folder not configured
            if (Configuration.ConfigFile.Diagnostics.LogFolder.IsNullOrEmpty())
                return;

            // Guard against errors related to getting the text to log when eg. parameters are invalid
            try {
                var text = new System.Text.StringBuilder();

                // Outermost first, e.g. category "App" with scope "Job" gives "App>Job".
                var categoryName = string.Join(">", Scopes.ToArray());

                text.Append(logLevel);
                text.Append("\t");
                // Cut to 22 characters, the round-trip format keeps the date, the time and two
                // fractional-second digits, and drops the offset.
                text.Append(DateTime.Now.ToString("O").Substring(0, 22));
                text.Append("\t");
                text.Append(categoryName);
                text.Append("\t");
                // Zero is the default event id; zero and negative ids leave this field empty.
                if (eventId.Id > 0) {
                    text.Append(eventId.Id);
                    text.Append("=");
                    text.Append(eventId.Name);
                }
                text.Append("\t");
                if (formatter != null) {
                    try {
                        string text2 = formatter(state, exception);
                        // An empty message drops the whole entry, even when an exception was
                        // passed.
                        if (string.IsNullOrEmpty(text2))
                            return;

                        text.Append(text2);
                    }
                    catch {
                        // ignore errors by the format function
                    }
                }

                text.Append("\t");
                if (exception != null) {
                    text.Append(Environment.NewLine);
                    text.Append("  \tException Message:");
                    text.Append(exception.Message);
                    if (!exception.Source.IsNullOrEmpty()) {
                        text.Append(Environment.NewLine);
                        text.Append("  \tException Source:");
                        text.Append(exception.Source);
                    }
                    if (exception.TargetSite != null) {
                        text.Append(Environment.NewLine);
                        text.Append("  \tException Target:");
                        text.Append(exception.TargetSite);
                    }
                    // Stack traces only from Error upward, one indented line per trace line.
                    if (logLevel >= LogLevel.Error && exception.StackTrace != null) {
                        // Log StackTrace
                        foreach (string header in
                            exception.StackTrace.Split(new[] { Environment.NewLine },
                                StringSplitOptions.None)) {
                            text.Append(Environment.NewLine);
                            text.Append("  \t");
                            text.Append(header);
                        }
                    }
                }

                string message = text.ToString();
                WriteToFile(message);
            }
            catch ( Exception ) {
                // Ignore errors stemming from logging activity.  They
                // might be caused by read-only file systems (Azure Serverless), for instance,
                // and should not stop the main program from running.
            }
        }

        #endregion

        private void WriteToFile(string msg) {
            var fileImpersonation = new Security.Util.DocumentArchiveFileImpersonationContext();
            using (fileImpersonation) {
                DateTime now = DateTime.Now;
                // Local date at write time, zero-padded so names sort by day.
                string fileName = now.Year + "-" + now.Month.ToString("00") + "-" + now.Day.ToString("00") +
                                  ".log";
                string path = Path.Combine(Configuration.ConfigFile.Diagnostics.LogFolder, fileName);

                // The lock is static, so writes from every logger in the process are serialised.
                lock (_lock) {
                    // Try writing to log file.
                    // If log file folder does not exist, the operation will
                    // throw a DirectoryNotFoundException (inherits from IOException).
                    // 
                    // If the log file cannot be opened for write, an IOException
                    // will be thrown.  Retry once, then give up.
                    try {
                        InnerWriteToLogFile(msg, path);
                    }
                    catch (DirectoryNotFoundException) {
                        // Try creating missing log file directory
                        try {
                            // Only the folder is created; if this second attempt fails, the entry
                            // is lost.
                            Directory.CreateDirectory(Configuration.ConfigFile.Diagnostics.LogFolder);
                            InnerWriteToLogFile(msg, path);
                        }
                        catch {
                        }
                    }
                    catch (IOException) {
                        // Retry once after a short random delay
                        System.Threading.Thread.Sleep(new Random().Next(50));
                        // One retry only, after a wait of 0 to 49 ms.
                        try {
                            InnerWriteToLogFile(msg, path);
                        }
                        catch {
                        }
                    }
                    catch {
                    }
                }
            }
        }

        /// <summary>
        /// Opens, appends one line and closes for each entry; AppendText creates the file if
        /// absent.
        /// </summary>
        static void InnerWriteToLogFile(string msg, string path) {
            StreamWriter sw = File.AppendText(path);
            sw.WriteLine(msg);
            sw.Flush();
            sw.Close();
        }
    }
}
