/*
 * Adds shadow-selection handling to the single-criteria-group dynamic ticket provider through one
 * helper. SetRestriction creates the helper from the caller's restrictions before the base runs,
 * so it must precede PostProcessQuery, RequiredPhaseOneFields, AcceptRow and row population, which
 * all use it. PostProcessQuery lets the base add its own-requests category restriction first and
 * then hands the root query to the helper. The helper alone decides which reader rows are kept
 * and, after the base fills each row, adds row info and a style hint.
 */
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// ShadowAware dynamic provider for the selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class TicketShadowSelectionDynamicProviderSingleCriteriaGroup : TicketSelectionDynamicProviderSingleCriteriaGroup
	{
		public new const string ProviderName = "TicketShadowDynamicSelectionSingleCriteriaGroup";

		private ShadowSelectionHelper _shadowSelectionHelper;

		public TicketShadowSelectionDynamicProviderSingleCriteriaGroup() { }

		public override void PostProcessQuery()
		{
			base.PostProcessQuery();
			_shadowSelectionHelper.SetRootQuery(RootQuery);
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			_shadowSelectionHelper = new ShadowSelectionHelper(null);
			_shadowSelectionHelper.SetRestriction(restrictions);
			return base.SetRestriction(restrictions);
		}

		protected override FieldInfo[] RequiredPhaseOneFields()
		{
			return _shadowSelectionHelper.RequiredPhaseOneFields();
		}

		public override void SetDesiredColumns(params string[] columnIds)
		{
			base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
		}

		protected override bool AcceptRow(SoDataReader reader)
		{
			return _shadowSelectionHelper.AcceptRow(reader);
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			base.InnerPopulateRowFromReader(reader, row);
			_shadowSelectionHelper.AddRowInfo(reader, row);
			row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
		}
	}
}
