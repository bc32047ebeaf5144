/*
 * Adds shadow-selection handling to the dynamic appointment selection provider through one helper.
 * SetRestriction creates a fresh helper from the caller's unexpanded restrictions before the base
 * runs, so it must precede PostProcessQuery, RequiredPhaseOneFields, AcceptRow and row population,
 * which all use that helper. The helper gets the root query after base post-processing, supplies
 * the phase-one fields and alone decides which reader rows are kept. After the base fills each
 * row, it adds row info and a style hint, and requested columns gain contact and person columns.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// ShadowAware dynamic provider for the diary selection archive window.
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentShadowSelectionDynamicProvider : AppointmentSelectionDynamicProvider
	{
		public new const string ProviderName = "AppointmentShadowDynamicSelection";

		private ShadowSelectionHelper _shadowSelectionHelper;

		public AppointmentShadowSelectionDynamicProvider() { }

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
