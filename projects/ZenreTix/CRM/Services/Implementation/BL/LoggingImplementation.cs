/*
 * Switches diagnostic logging options by writing the caller's flags onto the static
 * ConfigFile.Diagnostics settings: the warning, information and success-audit levels, and the
 * event-log, file and trace outputs.
 */
using ZenreTix.Configuration;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class LoggingImplementation
    {
        public static void LogViewState(string viewState)
        {
        }

        /// <summary>
        /// logFailureAudit and logToZenreTix are accepted here but never written to the settings.
        /// </summary>
        public static void ChangeLogSettings(bool logWarning, bool logInformation, bool logSuccessAudit, bool logFailureAudit, bool logToEventLog, bool logToZenreTix, bool logToFile, bool logToTrace)
        {
            // Every assignment is unconditional, so a false flag turns that option off; callers
            // must pass the complete desired state.
            ConfigFile.Diagnostics.LogWarning = logWarning;
            ConfigFile.Diagnostics.LogInformation = logInformation;
            ConfigFile.Diagnostics.LogSuccessAudit = logSuccessAudit;
            ConfigFile.Diagnostics.LogToEventLog = logToEventLog;
            ConfigFile.Diagnostics.LogToFile = logToFile;
            ConfigFile.Diagnostics.LogToTrace = logToTrace;
        }
    }
}
