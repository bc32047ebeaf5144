/*
 * Always-enabled time recorder plugin that returns a ServiceDatabaseResourceLoggerContext for
 * database timers only and returns null for every other timer type.
 */
using System;
using ZenreTix.Configuration;
using ZenreTix.CRM.ConfigurationManagement;
using ZenreTix.Diagnostics;
using ZenreTix.Diagnostics.OperationStatistics;

namespace ZenreTix.CRM.Services.Implementation
{
	[SoTimeRecorderPlugin("ServiceResourceLogger")]
	public class ServiceResourceLogger : ISoTimeRecorderPlugin
	{
		public bool Enabled => true;

		public ISoTimeRecorderContext Start(SoTimerType type, string category, Func<string> getDescription)
		{
			if (type == SoTimerType.Database)
				return new ServiceDatabaseResourceLoggerContext();

			return null;
		}
	}
}
