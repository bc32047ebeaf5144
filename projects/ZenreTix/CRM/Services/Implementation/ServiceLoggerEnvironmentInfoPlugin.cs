/*
 * Adds the current thread's innermost service call details, such as name, parameters, return value
 * and app info, to the environment info as name/value pairs.
 */
using System.Collections.Specialized;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Services.Implementation
{
	[SoEnvironmentInfoPlugin("ServiceLoggerEnvironmentInfoPlugin")]
	public class ServiceLoggerEnvironmentInfoPlugin : ISoEnvironmentInfoPlugin
	{
		#region ISoEnvironmentInfoPlugin Members
		public void UpdateEnvironmentInfo(NameValueCollection environmentInfo)
		{
			foreach(var item in ServiceLogContext.GetSimplifiedParametersForLogging())
				environmentInfo.Add(item.name, item.value);
		}
		#endregion
	}
}
