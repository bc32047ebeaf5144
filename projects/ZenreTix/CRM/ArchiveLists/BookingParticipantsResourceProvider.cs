/*
 * Lists resource participants of a booking and, when an appointment restriction is supplied,
 * narrows them to resources on appointments that share a MotherId with the restricted
 * appointments. PostProcessQuery adds the joins and restrictions, then creates the
 * BookingParticipantsHelper that InnerPopulateRowFromReader uses for every row, so
 * PostProcessQuery must run before any row is populated.
 */
using System;

using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.SoDefinitions;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Arcshell;
using ZenreTix.CRM.Tooltips;
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Appointments;


namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Handles the Booking Participants of the type 'Resource'
	/// </summary>
	public sealed class BookingParticipantsResourceProvider : ParticipantsResourceProvider
	{
		
		/// <summary>
		/// Appointment table joined to the resource; TableToExtend returns it, and it stays null
		/// unless PostProcessQuery finds an appointment restriction.
		/// </summary>
		private AppointmentTableInfo _appntInfo;
        private BookingParticipantsHelper _helper;

        override public TableInfo TableToExtend { get { return _appntInfo; } }

		public BookingParticipantsResourceProvider() : base()
		{
			SetIconHint("Appointment");
		}

		// extra restrictions
		private ArchiveColumnInfo _colAppointmentRestriction = new ArchiveColumnInfo("appointmentRestrictionId", "[SR_RESTRICTION_BOOKINGAPPOINTMENT]", "[SR_RESTRICTION_BOOKINGAPPOINTMENT_TOOLTIP]", "int", false, false, "8c", "int");

		public override void PostProcessQuery()
		{
            ArchiveRestrictionInfo apptRestriction = ExtractRestriction(_colAppointmentRestriction.Name);
            //
            if (apptRestriction != null)
            {
                // create the required jointables
                _appntInfo = TablesInfo.GetAppointmentTableInfo();
                // Obtained by a second call so that the restriction and the MotherId filter apply
                // to this table, while _appntInfo is the one joined to the resource.
                AppointmentTableInfo motherAppntInfo = TablesInfo.GetAppointmentTableInfo();
                AssociateTableInfo associateTableInfo = _resourceExtender.TableToExtend as AssociateTableInfo;
                // add a join with appointment
                RootQuery.Query.JoinRestriction.InnerJoin(associateTableInfo.AssociateId.Equal(_appntInfo.AssociateId),
                    associateTableInfo.Type.Equal(S.Parameter((int)AssociateType.Resource)));
                // Matches the resource's appointment to every appointment with the same MotherId,
                // so a restriction on one appointment of a booking reaches the resources of all
                // its appointments.
                RootQuery.Query.JoinRestriction.InnerJoin(_appntInfo.MotherId.Equal(motherAppntInfo.MotherId));
                // restriction
                RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(apptRestriction, motherAppntInfo.AppointmentId));
                //
                RootQuery.Query.RestrictionAnd(motherAppntInfo.MotherId.UnEqual(S.Parameter(0)));
            }

            // Created after the joins so it receives _appntInfo, which is null when there was no
            // appointment restriction, together with IsExplicit.
            _helper = new BookingParticipantsHelper(_appntInfo, IsExplicit);
            _helper.PostProcessQuery(RootQuery);

            // Set default sort order
            base.PostProcessQuery();

        }

		protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
		{
			// do default
			base.InnerPopulateRowFromReader(reader, row);

			// Uses the _helper built in PostProcessQuery, so rows can only be populated after that
			// call.
			_helper.InnerPopulateRowFromReader(reader, row);
		}
	
	}
}
