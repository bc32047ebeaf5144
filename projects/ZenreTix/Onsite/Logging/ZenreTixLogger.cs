/*
 * Writes Microsoft.Extensions.Logging entries as tab-separated lines to a daily file in the
 * configured log folder. SoLoggerProvider creates one SoLogger per category and seeds its scope
 * list with the category name. BeginScope returns a LogScope that adds its text when created and
 * removes it when disposed. Each Log call builds one line, and WriteToFile appends it under an
 * impersonation context and a lock shared across the process, retrying once after a missing folder
 * or an IO error.
 */
using Microsoft.Extensions.Logging;
using ZenreTix.Configuration;
using ZenreTix.Diagnostics.Logging;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using ZenreTix.Security.Util;
using System.Threading;

namespace ZenreTix.Onsite.Logging
{
    /// <summary>
    /// Ties a scope to a using block: the constructor pushes the ToString text of the state and
    /// Dispose removes that same text.
    /// </summary>
    class LogScope : IDisposable
    {
        SoLogger _parent;
        string _scope;

        public LogScope(SoLogger logger, object scope)
        {
            _parent = logger;
            // A null scope state throws a NullReferenceException here.
            _scope = scope.ToString();
            _parent.AddScope(_scope);
        }

        public void Dispose()
        {
            _parent.RemoveScope(_scope);
        }
    }

    /// <summary>
    /// The scope list is kept per call flow (thread or async flow); a published list is never changed.
    /// Entries are joined with "&gt;" into the scope column, category name first.
    /// </summary>
    public class SoLogger : ILogger
    {
        /// <summary>
        /// Base list set by the constructor; it is read until a scope is first added in the current
        /// flow.
        /// </summary>
        readonly List<string> _scopes = new List<string>();
        readonly AsyncLocal<List<string>> _flowScopes = new AsyncLocal<List<string>>();
        List<string> Scopes => _flowScopes.Value ?? _scopes;

        public SoLogger()
        {
            // The parameterless logger starts with no category, so its scope column begins empty.
            _scopes.Clear();
        }

        public SoLogger(string categoryName)
        {
            _scopes.Add(categoryName);
        }

        public void AddScope(string scope)
        {
            // Copy-on-write: a new list goes into the AsyncLocal, so scopes added in a child async
            // flow are not seen by the parent flow, and a list already being joined is never
            // changed.
            _flowScopes.Value = new List<string>(Scopes) { scope };
        }

        public void RemoveScope(string scope)
        {
            var scopes = new List<string>(Scopes);
            // List.Remove drops only the first equal entry, so scopes with the same text come off
            // one at a time; removing text that is not present stores an unchanged copy.
            scopes.Remove(scope);
            _flowScopes.Value = scopes;
        }

        public IDisposable BeginScope<TState>(TState state)
        {
            return new LogScope(this, state);
        }

        /// <summary>
        /// Every level reports enabled; the only filtering is the LogToFile and LogFolder checks in
        /// Log.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel)
        {
            return true;
        }

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception,
            Func<TState, Exception, string> formatter)
        {
            // DumpMetrics runs on every call, before the file-logging checks.
            ZenreTixMetrics.DumpMetrics();

            if (!ConfigFile.Diagnostics.LogToFile)
                return;

            if (ConfigFile.Diagnostics.LogFolder.IsNullOrEmpty())
                return;

            // Any failure while building or writing the line is swallowed, so Log never throws to
            // its caller.
            try
            {
                StringBuilder sb = new StringBuilder();
                var scope = String.Join(">", Scopes.ToArray());

                sb.Append(logLevel);
                sb.Append('\t');
                // The round-trip "O" string is cut to 22 characters: the 19-character date and
                // time, the dot, and two fractional-second digits, with the rest and any offset
                // dropped.
                sb.Append(DateTime.Now.ToString("O").Substring(0, 22));
                sb.Append('\t');
                sb.Append(scope);
                sb.Append('\t');
                // Event id 0 is the default, so the id field stays empty unless a positive id is
                // given.
                if (eventId.Id > 0)
                {
                    sb.Append(eventId.Id);
                    sb.Append('=');
                    sb.Append(eventId.Name);
                }
                sb.Append('\t');

                if (formatter != null)
                {
                    // A formatter that throws leaves the message column empty, but the line is
                    // still written.
                    try
                    {
                        var formatted = formatter(state, exception);

                        // An empty formatted message drops the whole entry, even when an exception
                        // is attached.
                        if (String.IsNullOrEmpty(formatted))
                            return;

                        sb.Append(formatted);
                    }
                    catch { }
                }

                sb.Append('\t');

                if (exception != null)
                {
                    sb.Append(Environment.NewLine);
                    sb.Append("  \tException Message:");
                    sb.Append(exception.Message);

                    if (!exception.Source.IsNullOrEmpty())
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("  \tException Source:");
                        sb.Append(exception.Source);
                    }

                    if (exception.TargetSite != null)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append("  \tException Target:");
                        sb.Append(exception.TargetSite);
                    }

                    // Stack trace lines are added only for Error and Critical; lower levels keep
                    // only message, source and target.
                    if (logLevel >= LogLevel.Error)
                    {
                        string[] stackTraceValues = exception.StackTrace?.Split(new string[] { Environment.NewLine }, StringSplitOptions.None) ?? new string[0];

                        foreach (string method in stackTraceValues)
                        {
                            sb.Append(Environment.NewLine);
                            sb.Append("  \t");
                            sb.Append(method);
                        }
                    }
                }

                string toLog = sb.ToString();
                WriteToFile(toLog);
            }
            catch (Exception) { }
        }

        private void WriteToFile(string msg)
        {
            // The file write runs inside the impersonation context used for document archive
            // files.
            var context = new DocumentArchiveFileImpersonationContext();
            context.Execute(() => {
                DateTime dateTime = DateTime.Now;
                // The name is the local date as yyyy-MM-dd.log, so there is one file per day and a
                // new file starts after midnight.
                string fileName = dateTime.Year + "-" + dateTime.Month.ToString("00") + "-" + dateTime.Day.ToString("00") + ".log";
                string filepath = Path.Combine(ConfigFile.Diagnostics.LogFolder, fileName);

                // The lock is static, so every SoLogger in the process takes turns appending to
                // the files.
                lock (_lock)
                {
                    try
                    {
                        InnerWriteToLogFile(msg, filepath);
                    }
                    catch (DirectoryNotFoundException)
                    {
                        try
                        {
                            // A missing log folder is created and the write tried again; a second
                            // failure drops the line.
                            Directory.CreateDirectory(ConfigFile.Diagnostics.LogFolder);
                            InnerWriteToLogFile(msg, filepath);
                        }
                        catch
                        {
                            //don't log
                        }
                    }
                    catch (IOException)
                    {
                        //don't throw this on, try again a bit later
                        Thread.Sleep(new Random().Next(50));
                        // After an IO error the line is retried once, after a random wait of 0 to
                        // 49 ms.
                        try
                        {
                            InnerWriteToLogFile(msg, filepath);
                        }
                        catch
                        {
                            //don't log
                        }
                    }
                    catch
                    {
                        //Don't log, could potentially lead to endless loop
                    }
                }
            });
        }

        static readonly object _lock = new object();

        private static void InnerWriteToLogFile(string msg, string path)
        {
            // AppendText creates the file if it is absent; each call opens the file, writes one
            // line and closes it.
            var writer = File.AppendText(path);
            writer.WriteLine(msg);
            writer.Flush();
            writer.Close();
        }

    }

    public class SoLoggerProvider : ILoggerProvider
    {
        public ILogger CreateLogger(string categoryName)
        {
            // Each logger starts with the category name as its first scope entry.
            return new SoLogger(categoryName);
        }

        public void Dispose() { }
    }

    [ILoggerProviderPlugin("ZenreTix")]
    public class ZenreTixLogFactory : ILoggerProviderPlugin
    {
        /// <summary>
        /// Plugin entry point, registered under the name ZenreTix, that returns the file-logging
        /// provider.
        /// </summary>
        public ILoggerProvider CreateLoggerProvider()
        {
            return new SoLoggerProvider();
        }
    }
}
