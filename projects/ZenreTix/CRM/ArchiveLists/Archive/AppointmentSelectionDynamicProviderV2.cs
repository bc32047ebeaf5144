/*
 * Registers two appointment dynamic-selection archive providers under the names in their
 * attributes. The multi-criteria-group provider adds nothing to its base. The
 * single-criteria-group provider turns its skip-tentative-and-rejected checkbox restriction into a
 * visibleInDiary restriction before passing every restriction on to its base.
 */
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.ArchiveLists.Joiners;
using ZenreTix.CRM.Data.option_tables;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists.Archive
{
	[ArchiveProvider("AppointmentDynamicSelectionV2")]
	public class AppointmentSelectionDynamicProviderV2 : DynamicSelectionMultiCriteriaGroupBase
	{
		public const string ProviderName = "AppointmentDynamicSelectionV2";

		public AppointmentSelectionDynamicProviderV2()
		{
		}
	}

	[ArchiveProvider("AppointmentDynamicSelectionSingleCriteriaGroup")]
	public class AppointmentSelectionDynamicProviderSingleCriteriaGroup : DynamicSelectionProviderBaseV2<ArchiveRow, AppointmentAppointmentExtender, AppointmentTableInfo>
	{
		public const string ProviderName = "AppointmentDynamicSelectionSingleCriteriaGroup";
		/// <summary>
		/// Defines the checkbox column whose restriction SetRestriction looks for; only its Name is
		/// read in this class.
		/// </summary>
		protected ArchiveColumnInfo _colSkipTentativeAndRejected = new ArchiveColumnInfo("skipTentativeAndRejectedRestriction", "[SR_FINDACTIVITY_SKIPTENT]", "[SR_FINDACTIVITY_SKIPTENT_TOOLTIP]", "checkbox", false, false, "4c", "bool");

		/// <summary>
		/// Builds the provider with every appointment extender feature enabled.
		/// </summary>
		public AppointmentSelectionDynamicProviderSingleCriteriaGroup()
			: this(AppointmentExtenderBase.Features.All)
		{
		}

		/// <summary>
		/// The row type is "appointment" and the extender is built with the caller's feature set,
		/// so callers can narrow the joins.
		/// </summary>
		public AppointmentSelectionDynamicProviderSingleCriteriaGroup(AppointmentExtenderBase.Features features)
			: base(new ArchiveRowTypeInfo("appointment", "[SR_COMMON_APPOINTMENT]", false), new AppointmentAppointmentExtender(features))
		{
		}

		public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
		{
			// Looks up the checkbox restriction by column name among the incoming restrictions.
			ArchiveRestrictionInfo restriction = ArchiveRestrictionInfo.ExtractRestriction(_colSkipTentativeAndRejected.Name, restrictions);
			// With no checkbox restriction, visibleInDiary is set to 1 by default.
			if (restriction == null)
			{
				ArchiveRestrictionInfo rInfo = new ArchiveRestrictionInfo("visibleInDiary", "set", "1");
				restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, rInfo);
			}
			else
			{
				// The checkbox's first value decides the flag: checked gives visibleInDiary set 1,
				// unchecked gives set 0.
				string value = restriction.GetBoolValue(0) ? "1" : "0";
				ArchiveRestrictionInfo rInfo = new ArchiveRestrictionInfo("visibleInDiary", "set", value);
				restrictions = ArchiveRestrictionInfo.AddRestrictionIfMissing(restrictions, rInfo);
			}
			// The base receives the array returned by AddRestrictionIfMissing, not the caller's
			// original array.
			return base.SetRestriction(restrictions);
		}
	}
}
