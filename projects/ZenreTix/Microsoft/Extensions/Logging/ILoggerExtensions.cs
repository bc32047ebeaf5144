/*
 * Adds logger helpers that pass the message and its arguments through
 * SoEnvironment.EnrichWithEnvironmentAndActivity before logging or opening a scope. The error and
 * warning helpers only enrich when their level is enabled. Any exception thrown while enriching or
 * logging is logged as an error, with the helper's name as the message, instead of reaching the
 * caller.
 */
using System;


namespace Microsoft.Extensions.Logging;

public static class ILoggerExtensions
{
	public static IDisposable BeginScopeEnrichedWithEnvironment(this ILogger logger, string message, params object[] args)
	{
		(message, args) = ZenreTix.Diagnostics.SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);

		return logger.BeginScope(message, args);
	}


	public static void LogErrorEnrichedWithEnvironment(this ILogger logger, Exception exception, string message, params object[] args)
	{
		try
		{
			if (logger.IsEnabled(LogLevel.Error))
			{
				(message, args) = ZenreTix.Diagnostics.SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);

				logger.LogError(exception, message, args);
			}
		}
		catch (Exception e)
		{
			logger.LogError(e, "LogErrorEnrichedWithEnvironment");
		}
	}


	public static void LogWarningEnrichedWithEnvironment(this ILogger logger, Exception exception, string message, params object[] args)
	{
		try
		{
			if (logger.IsEnabled(LogLevel.Warning))
			{
				(message, args) = ZenreTix.Diagnostics.SoEnvironment.EnrichWithEnvironmentAndActivity(message, args);

				logger.LogWarning(exception, message, args);
			}
		}
		catch (Exception e)
		{
			logger.LogError(e, "LogWarningEnrichedWithEnvironment");
		}
	}
}
