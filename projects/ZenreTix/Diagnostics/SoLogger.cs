using Microsoft.Extensions.Logging;
using System;
using System.Diagnostics;
using Microsoft.Extensions.DependencyInjection;
using System.Linq;
using System.Text.Json;
using ZenreTix.Configuration;


namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Logger class that wraps the Appplicationcontext.Logger. This allows for each use to have a seperate logger for that class. This way we can configure the log for each class.
    /// </summary>
    public sealed class SoLogger
    {
        private readonly ILoggerFactory _loggerFactory;
        public SoLogger(ILoggerFactory loggerFactory)
        {
            _loggerFactory = loggerFactory;
        }


        #region Single instance
        /// <summary>
        /// Resolved from the class factory on every access, not cached here.
        /// </summary>
        public static SoLogger Logger => Factory.ClassFactory.CreateRequired<SoLogger>();
        #endregion


        /// <summary>
        /// Get logger for a certain category name. The idea is that each class has its own logger which allows configuration of logging level per class / namespace / assembly
        /// </summary>
        /// <param name="categoryName"></param>
        /// <returns></returns>
        public Microsoft.Extensions.Logging.ILogger GetLogger(string categoryName)
        {
            return _loggerFactory.CreateLogger(categoryName);
        }

        /// <summary>
        /// Generic TypedLoger 
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public ILogger<T> GetLogger<T>()
        {
            return _loggerFactory.CreateLogger<T>();
        }

        /// <summary>
        /// Use this for the using statement:  
        /// e.g
        /// using (SoLogger.BeginScope<MyClass>("CorrelationId {CorrelationId} belongs to {Runscope}", correlation, state))
        ///  {
        ///     ... do stuff
        ///  }
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static IDisposable BeginScope<T>(string message, params object[] args)
        {
            // Enrich logmessages with usefull information derived from the environment
            (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);

            // Scope state carries the enriched template, so the environment and activity keys
            // apply to every entry written inside the scope.
            return Logger.GetLogger<T>().BeginScope(message, args);
        }


        /// <summary>
        /// Use this for the using statement:
        /// e.g
        /// using (SoLogger.BeginScope("MyCategory", "CorrelationId {CorrelationId} belongs to {Runscope}", correlation, state))
        ///  {
        ///     ... do stuff
        ///  }
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        /// <returns></returns>
        public static IDisposable BeginScope(string category, string message, params object[] args)
        {
            (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
            return Logger.GetLogger(category).BeginScope(message, args);
        }

        #region logging methods for different loglevels
        /// <summary>
        /// debug-level messages, which are information only useful during development and application maintenance.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        public static void LogDebug<T>(string message, params object[] args)
        {
            // Logging must not throw into the caller; any failure, including during enrichment, is
            // logged as an error under the SoLogger category instead.
            try
            {
                ILogger<T> logger = Logger.GetLogger<T>();

                // Enrichment runs only when the level is enabled, so disabled levels never pay for
                // environment lookups.
                if (logger.IsEnabled(LogLevel.Debug))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogDebug(message, args);
                }
            }
            catch (Exception ex)
            {
                // This fallback call is outside any try, so if resolving the logger fails here the
                // exception reaches the caller.
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogDebug");
            }
        }

        public static void LogDebug(string categoryName, string message, params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Debug))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogDebug(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogDebug");
            }
        }

        /// <summary>
        /// Logs that track the general flow of the application.
        /// These logs should have long-term value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="message"></param>
        /// <param name="args"></param>

        public static void LogTrace<T>(string message, params object[] args)
        {
            try
            {
                ILogger<T> logger = Logger.GetLogger<T>();

                if (logger.IsEnabled(LogLevel.Trace))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogTrace(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogTrace");
            }
        }

        public static void LogTrace(string categoryName, string message, params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Trace))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogTrace(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogTrace");
            }
        }

        /// <summary>
        /// Logs that track the general flow of the application.
        /// These logs should have long-term value.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="message"></param>
        /// <param name="args"></param>

        public static void LogInformation<T>(string message, params object[] args)
        {
            try
            {
                ILogger<T> logger = Logger.GetLogger<T>();

                if (logger.IsEnabled(LogLevel.Information))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogInformation(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogInformation");
            }
        }

        public static void LogInformation(string categoryName, string message, params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Information))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogInformation(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex, "SoLogger.LogTrace");
            }
        }

        /// <summary>
        /// Indicates when current flow of execution is stopped due to a failure
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="message"></param>
        /// <param name="args"></param>

        public static void LogWarning<T>(string message, params object[] args)
        {
            try
            {
                ILogger<T> logger = Logger.GetLogger<T>();

                if (logger.IsEnabled(LogLevel.Warning))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogWarning(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogWarning");
            }
        }

        public static void LogWarning(string categoryName, string message, params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Warning))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogWarning(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogTrace");
            }
        }

        /// <summary>
        /// The exception is passed to the logger but not copied into the message keys, unlike
        /// LogFailure and the exception overloads near the end.
        /// </summary>
        public static void LogExceptionWarning(string categoryName, Exception exception, string message, params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Warning))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogWarning(exception, message, args);
                }

            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogError");
            }
        }

        /// <summary>
        /// Logs the exception at the level its event log entry type names: errors and failure
        /// audits as errors, anything else as a warning.
        /// </summary>
        public void LogException(EventLogEntryType entryType, Exception exception)
        {
            if (entryType == EventLogEntryType.Error || entryType == EventLogEntryType.FailureAudit)
                LogExceptionError(nameof(SoLogger), exception, "{Message}", exception?.Message);
            else
                LogExceptionWarning(nameof(SoLogger), exception, "{Message}", exception?.Message);
        }

        public static void LogError<T>(string message, params object[] args)
        {
            try
            {
                var logger = Logger.GetLogger<T>();
                if (logger.IsEnabled(LogLevel.Error))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogError(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogError");
            }
        }

        /// <summary>
        /// Keeps the exception out of the template keys; only the logger's exception argument
        /// carries it.
        /// </summary>
        public static void LogExceptionError<T>(Exception exception, string message, params object[] args)
        {
            try
            {
                var logger = Logger.GetLogger<T>();
                if (logger.IsEnabled(LogLevel.Error))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogError(exception, message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogError");
            }
        }

        /// <summary>
        /// The form the callers use without a category: the exception is logged under SoLogger.
        /// </summary>
        public static void LogExceptionError(Exception exception, string message = "", params object[] args)
            => LogExceptionError<SoLogger>(exception, message, args);

        /// <summary>
        /// Logs under the full name of <paramref name="sourceType"/>.
        /// </summary>
        public static void LogError(Type sourceType, string message, params object[] args)
            => LogError(sourceType.FullName, message, args);

        public static void LogWarning(Type sourceType, string message, params object[] args)
            => LogWarning(sourceType.FullName, message, args);

        public static void LogError(string categoryName, string message, params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Error))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogError(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogError");
            }
        }

        public static void LogExceptionError(string categoryName, Exception exception, string message = "", params object[] args)
        {
            try
            {
                Microsoft.Extensions.Logging.ILogger logger = Logger.GetLogger(categoryName);

                if (logger.IsEnabled(LogLevel.Error))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogError(exception, message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex ,"SoLogger.LogError");
            }
        }

        /// <summary>
        /// Logs that describe an unrecoverable application or system crash, or a catastrophic failure that requires immediate attention.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="message"></param>
        /// <param name="args"></param>
        public static void LogCritical<T>(string message, params object[] args)
        {
            try
            {
                ILogger<T> logger = Logger.GetLogger<T>();
                if (logger.IsEnabled(LogLevel.Critical))
                {
                    (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);
                    logger.LogCritical(message, args);
                }
            }
            catch (Exception ex)
            {
                Logger.GetLogger<SoLogger>()
                    .LogError(ex,"SoLogger.LogCritical");
            }
        }
        #region Legacy logging methods for EventLog entries

        /// <summary>
        /// Replacement for the eventlog logging methods
        /// You should always log a reference to the description of the log message.
        /// The referencenumber will usually be the bugnumber of the bug identifying or issue.
        /// </summary>
        /// <param name="exception">Any eventual exception</param>
        /// <param name="message">Message to write to the log.</param>
        /// <param name="args">Arguments for the message template</param>
        public static void LogFailure(Exception exception, string message, params object[] args)
        {
            // Runs only when failure-audit logging is switched on in configuration. There is no
            // try/catch here, so a failure in enrichment or logging reaches the caller.
            if (ConfigFile.Diagnostics.LogFailureAudit)
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);

                // Category name is the enum member name, so log configuration can target
                // failure-audit entries by that name.
                var logger = Logger.GetLogger(EventLogEntryType.FailureAudit.ToString());

                // Exception may be null here; its message and stack are then not added to the
                // keys.
                if (exception != null)
                    logger.LogError(exception, message, args);
                else
                    logger.LogError(message, args);
            }
        }
        public static void LogSuccess(Exception exception, string message, params object[] args)
        {
            // Success audits log at Information level under the success-audit category and only
            // when enabled in configuration.
            if (ConfigFile.Diagnostics.LogSuccessAudit)
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);

                var logger = Logger.GetLogger(EventLogEntryType.SuccessAudit.ToString());

                if (exception != null)
                    logger.LogInformation(exception, message, args);
                else
                    logger.LogInformation(message, args);
            }
        }
        #endregion

        #region new API
        /// <summary>
        /// A null exception makes the call a no-op; nothing is logged even with a message. These
        /// overloads have no try/catch, so failures reach the caller.
        /// </summary>
        public static void LogCritical<T>(Exception exception, string message, params object[] args)
        {
            if (exception == null)
                return;

            ILogger<T> logger = Logger.GetLogger<T>();

            if (logger.IsEnabled(LogLevel.Critical))
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);
                logger.LogCritical(exception, message, args);
            }
        }

        public static void LogError<T>(Exception exception)
            => LogError<T>(exception, "{Message}", exception?.Message);

        public static void LogError<T>(Exception exception, string message, params object[] args)
        {
            if (exception == null)
                return;

            ILogger<T> logger = Logger.GetLogger<T>();

            if (logger.IsEnabled(LogLevel.Error))
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);
                logger.LogError(exception, message, args);
            }
        }

        public static void LogWarning<T>(Exception exception, string message, params object[] args)
        {
            if (exception == null)
                return;

            ILogger<T> logger = Logger.GetLogger<T>();

            if (logger.IsEnabled(LogLevel.Warning))
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);
                logger.LogWarning(exception, message, args);
            }
        }

        public static void LogInformation<T>(Exception exception, string message, params object[] args)
        {
            if (exception == null)
                return;

            ILogger<T> logger = Logger.GetLogger<T>();

            if (logger.IsEnabled(LogLevel.Information))
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);
                logger.LogInformation(exception, message, args);
            }
        }
        public static void LogDebug<T>(Exception exception, string message, params object[] args)
        {
            if (exception == null)
                return;

            var logger = Logger.GetLogger<T>();
            if (logger.IsEnabled(LogLevel.Debug))
            {
                (message, args) = SoEnvironment.EnrichWithEnvironmentAndActivityAndException(message, args, exception);
                logger.LogDebug(exception, message, args);
            }
        }
        #endregion
        #endregion
            #region Older entry points
        /// <summary>
        /// Raised whenever environment info is collected for a log entry; handlers add their own
        /// values.
        /// </summary>
        public event GetEnvironmentInfo OnGetEnvironmentInfo;

        internal void AddEnvironmentInfo(System.Collections.Specialized.NameValueCollection environmentInfo)
            => OnGetEnvironmentInfo?.Invoke(environmentInfo);

        public static void LogInformation(Type sourceType, string message, string details, bool lightLogOutput)
            => LogInformation(sourceType.FullName, "{Message}: {Details}", message, details);

        public static void LogWarning(Type sourceType, string message, string details)
            => LogWarning(sourceType.FullName, "{Message}: {Details}", message, details);

        public static void LogError(Type sourceType, string message, string details)
            => LogError(sourceType.FullName, "{Message}: {Details}", message, details);

        public static void LogWarning(Exception exception)
            => LogExceptionWarning(exception?.GetType().FullName ?? nameof(SoLogger), exception, exception?.Message);

        public static void LogWarning(Exception exception, string categoryName)
            => LogExceptionWarning(categoryName, exception, exception?.Message);

        public static void LogError(Exception exception)
            => LogExceptionError(exception?.GetType().FullName ?? nameof(SoLogger), exception, exception?.Message);

        /// <summary>
        /// Writes one service call line to the service call log (category "ServiceCalls").
        /// </summary>
        public static void LogServiceCallToFile(string serviceCallInformation)
            => LogInformation("ServiceCalls", "{ServiceCall}", serviceCallInformation);

        /// <summary>
        /// Starts a logged operation that ends when the returned handle is disposed.
        /// </summary>
        public static IDisposable StartOperation(string operationName)
            => Factory.ClassFactory.CreateRequired<SoOperation>().StartOperation(operationName, "Operation");

        /// <summary>
        /// Counts each named counter once under the event (see <see cref="SoMetrics"/>).
        /// </summary>
        public static void Count(string eventName, params string[] counterNames)
            => Factory.ClassFactory.CreateRequired<SoMetrics>().Count(eventName, counterNames);

        public static void Count(string eventName, params (string key, double counterValue)[] pairs)
            => Factory.ClassFactory.CreateRequired<SoMetrics>().Count(eventName, pairs);
        #endregion
    }
}
