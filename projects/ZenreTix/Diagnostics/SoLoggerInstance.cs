/*
 * Adapts the static SoLogger to the ILogger interface. Each method passes its arguments unchanged
 * to the SoLogger method of the same name, so code holding an ILogger instance writes to the same
 * log as direct SoLogger calls.
 */
#region Using directives

using System;
using ZenreTix.Factory;

#endregion Using directives

namespace ZenreTix.Diagnostics
{
	[SoInject]
	public class SoLoggerInstance : ILogger
	{
		public void LogInformation (Type sourceType, string message, string details, bool lightLogOutput)
		{
			SoLogger.LogInformation (sourceType, message, details, lightLogOutput);
		}

		public void LogWarning (Type sourceType, string message, string details)
		{
			SoLogger.LogWarning (sourceType, message, details);
		}

		public void LogWarning (Exception ex)
		{
			SoLogger.LogWarning (ex);
		}

		public void LogError (Type sourceType, string message, string details)
		{
			SoLogger.LogError (sourceType, message, details);
		}

		public void LogError (Exception ex)
		{
			SoLogger.LogError (ex);
		}
	}
}
