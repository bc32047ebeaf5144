/*
 * Combines script rows from EjscriptsProvider and event-handler rows from EventHandlersProvider
 * into one list, by registering both as sub-providers.
 */
using ZenreTix.CRM.Administration.SubscriptionsAndDispatch;
using ZenreTix.Licensing;
using ZenreTix.Util;

namespace ZenreTix.CRM.ArchiveLists
{
	[ArchiveProvider("CRMScripts")]
	public class CrmScriptsProvider : MultiQueryProviderBase
	{
		public const string ProviderName = "CRMScripts";

		public const string EjscriptsPrefix = "#Scripts";
		public const string ScreenChoosersPrefix = "#ScreenChoosers";
		public const string TriggersPrefix = "#Triggers";

		public CrmScriptsProvider()
		{
			AddSubProvider(new EjscriptsProvider());
			AddSubProvider(new EventHandlersProvider());
		}
	}
}
