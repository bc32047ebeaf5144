#region Using directives

using System;

#endregion Using directives

namespace ZenreTix.Diagnostics
{
	/// <summary>
	/// Delegate for the OnGetEnvironmentInfo event in SoLogger
	/// </summary>
	public delegate void GetEnvironmentInfo(System.Collections.Specialized.NameValueCollection environmentInfo);

	/// <summary>
	/// Allows a ScriptHost to integrate its own logging system with the internal 
	/// logging in an application.
	/// </summary>
	public interface ILogger
	{
		/// <summary>
		/// lightLogOutput is passed through unchanged by the shown implementation.
		/// </summary>
		void LogInformation(Type sourceType, string message, string details, bool lightLogOutput);
		void LogWarning (Type sourceType, string message, string details);
		void LogWarning (Exception ex);
		void LogError (Type sourceType, string message, string details);
		void LogError (Exception ex);
	}
	/// <summary>
	/// Call back function to write the log file
	/// </summary>
	/// <param name="entry">Log entry to write to the log file</param>
	public delegate void LogEntry(LogEntryInfo entry);
}
