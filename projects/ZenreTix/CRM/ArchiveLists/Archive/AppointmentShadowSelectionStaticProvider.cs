/*
 * Adds shadow-selection handling to the static appointment selection provider through one helper.
 * SetRestriction creates that helper and passes it the restrictions before the base sees them, so
 * it must be called before PostProcessQuery, RequiredPhaseOneFields, AcceptRow or row population,
 * which all use it. The helper receives the root query after base post-processing, supplies the
 * phase-one fields and alone decides which reader rows are kept. Each row is filled by the base
 * first, then given helper row info and a style hint.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Data.SQL;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	/// <summary>
	/// ShadowAware static provider for the diary selection archive window.
	/// <para>
	/// One archive row is generated per row in SR_SELECTION_MEMBERS that matches the selection id.
	/// </para>
	/// </summary>
	[ArchiveProviderAttribute(ProviderName, ArchiveProviderDescriptionType.ConfigurationListProvider)]
	public class AppointmentShadowSelectionStaticProvider : AppointmentSelectionStaticProvider
	{
		public new const string ProviderName = "AppointmentShadowStaticSelection";

		private ShadowSelectionHelper _shadowSelectionHelper;

		public AppointmentShadowSelectionStaticProvider() { }

		public override void PostProcessQuery()
		{
			base.PostProcessQuery();
			_shadowSelectionHelper.SetRootQuery(RootQuery);
		}

		protected override FieldInfo[] RequiredPhaseOneFields()
		{
			return _shadowSelectionHelper.RequiredPhaseOneFields();
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			_shadowSelectionHelper = new ShadowSelectionHelper(null);
			_shadowSelectionHelper.SetRestriction(restrictions);
			return base.SetRestriction(restrictions);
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
