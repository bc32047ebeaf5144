/*
 * Lists selections for a dynamic selection that has a single criteria group, using the generic V2
 * dynamic base with the selection extender and table. SetRestriction drops any selectionId
 * restriction before the base sees it, so that id is not applied to the listed selection rows.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// Dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProvider(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class SelectionSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, SelectionSelectionExtender, SelectionTableInfo>
	{
		public const string ProviderName = "SelectionDynamicSelectionSingleCriteriaGroup";
		private const string SelectionEntityName = "selection";

		public SelectionSelectionDynamicProviderSingleCriteriaGroup() : base(new ArchiveRowTypeInfo(SelectionEntityName, "[SR_SINGULAR_SELECTION]", false),
								  new SelectionSelectionExtender())
		{
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			ArchiveRestrictionInfo.ExtractAndDropRestriction("selectionId", ref restrictions);
			return base.SetRestriction(restrictions);
		}
	}
}
