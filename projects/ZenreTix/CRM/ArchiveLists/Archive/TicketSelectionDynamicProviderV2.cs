/*
 * Registers the V2 dynamic ticket selection provider under its name. All behaviour comes from the
 * multi-criteria-group dynamic base, since the class adds only a parameterless constructor.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Framework;
using ZenreTix.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
	{
		public const string ProviderName = "TicketDynamicSelectionV2";

		public TicketSelectionDynamicProviderV2() { }
	}
}
