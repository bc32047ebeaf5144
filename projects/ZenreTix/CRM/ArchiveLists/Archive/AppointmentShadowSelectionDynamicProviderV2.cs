/*
 * Registers shadow variants of the appointment dynamic selection. The single-criteria shadow
 * provider keeps the appointment provider's visibleInDiary handling and hands shadow work to a
 * ShadowSelectionHelper. SetRestriction creates that helper, so it must run before
 * PostProcessQuery, RequiredPhaseOneFields, AcceptRow or row population, which all dereference it.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ArchiveLists.Joiners;
using ZenreTix.CRM.Data.option_tables;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	[ArchiveProvider("AppointmentShadowDynamicSelectionV2")]
	public class AppointmentShadowSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
	{
		public const string ProviderName = "AppointmentShadowDynamicSelectionV2";

		public AppointmentShadowSelectionDynamicProviderV2()
		{
		}
	}

	[ArchiveProvider("AppointmentShadowDynamicSelectionSingleCriteriaGroup")]
	public class AppointmentShadowSelectionDynamicProviderSingleCriteriaGroup : AppointmentSelectionDynamicProviderSingleCriteriaGroup
	{
		public const string ProviderName = "AppointmentShadowDynamicSelectionSingleCriteriaGroup";
		/// <summary>
		/// Created anew in each SetRestriction call and used by every later override.
		/// </summary>
		private ShadowSelectionHelper _shadowSelectionHelper;

		/// <summary>
		/// Chains implicitly to the base parameterless constructor, so all appointment extender
		/// features are enabled.
		/// </summary>
		public AppointmentShadowSelectionDynamicProviderSingleCriteriaGroup()
		{
		}

		public override void PostProcessQuery()
		{
			base.PostProcessQuery();
			// The helper gets RootQuery only after the base has post-processed the query.
			_shadowSelectionHelper.SetRootQuery(RootQuery);
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			// A fresh helper per call keeps state from an earlier restriction set from carrying
			// over.
			_shadowSelectionHelper = new ShadowSelectionHelper(null);
			_shadowSelectionHelper.SetRestriction(restrictions);
			// The base then adds the visibleInDiary restriction derived from the checkbox.
			return base.SetRestriction(restrictions);
		}

		protected override FieldInfo[] RequiredPhaseOneFields()
		{
			// Phase-one fields come wholly from the helper; the base's own list is not used.
			return _shadowSelectionHelper.RequiredPhaseOneFields();
		}

		public override void SetDesiredColumns(params string[] columnIds)
		{
			// Contact and person columns are added to the requested ones before the base sees the
			// list.
			base.SetDesiredColumns(ShadowSelectionHelper.AddContactAndPersonColumns(columnIds));
		}

		protected override bool AcceptRow(SoDataReader reader)
		{
			// Row acceptance is decided only by the helper.
			return _shadowSelectionHelper.AcceptRow(reader);
		}

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// The base fills the row first so the helper can add to a populated row and derive the
			// style hint from it.
			base.InnerPopulateRowFromReader(reader, row);
			_shadowSelectionHelper.AddRowInfo(reader, row);
			row.StyleHint = _shadowSelectionHelper.SetStyleHint(row);
		}
	}
}
