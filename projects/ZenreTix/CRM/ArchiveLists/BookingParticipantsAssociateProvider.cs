/*
 * Restricts the associate participant list to employees booked on the same appointment series as
 * the appointment given in the appointmentRestrictionId restriction, and adds booking columns to
 * each row. PostProcessQuery builds the joins and creates a BookingParticipantsHelper over the
 * appointment table, which adds the appointment return fields. InnerPopulateRowFromReader then
 * lets that helper fill the email and invitation status columns, so PostProcessQuery has to run
 * first.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public sealed class BookingParticipantsAssociateProvider : ParticipantsAssociateProvider
    {
        /// <summary>
        /// Its name is only used to find the restriction that carries the appointment id; it is not
        /// mapped as an output column.
        /// </summary>
        private ArchiveColumnInfo _colAppointmentRestriction = new ArchiveColumnInfo(@"appointmentRestrictionId", "[SR_RESTRICTION_BOOKINGAPPOINTMENT]", "[SR_RESTRICTION_BOOKINGAPPOINTMENT_TOOLTIP]", "int", false, false, "8c", "int");

        private AppointmentTableInfo _appntInfo;
        private BookingParticipantsHelper _helper;

        public override void PostProcessQuery()
        {
            ArchiveRestrictionInfo regAssRestriction = ExtractRestriction(_colAppointmentRestriction.Name);

            if (regAssRestriction != null) // if registration exists user wants attendees for that registration 
            {
                _appntInfo = TablesInfo.GetAppointmentTableInfo();

                // A second alias of the appointment table: the restricted appointment is matched
                // on this alias, and every appointment sharing its MotherId on _appntInfo.
                var appntInfoWithNewAlias = TablesInfo.GetAppointmentTableInfo();

                // The associate table being extended is joined to the appointments it holds,
                // keeping only associates of type Employee.
                AssociateTableInfo assoc = _associateExtender.TableToExtend as AssociateTableInfo;

                // Get Attendees base on the registration
                RootQuery.Query.JoinRestriction.InnerJoin(assoc.AssociateId.Equal(_appntInfo.AssociateId),
                    assoc.Type.Equal(S.Parameter((int)AssociateType.Employee)));

                RootQuery.Query.JoinRestriction.InnerJoin(_appntInfo.MotherId.Equal(appntInfoWithNewAlias.MotherId));

                RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(regAssRestriction, appntInfoWithNewAlias.AppointmentId));
                // MotherId 0 is excluded, so an appointment outside any series does not match
                // every other appointment whose MotherId is also 0.
                RootQuery.Query.RestrictionAnd(appntInfoWithNewAlias.MotherId.UnEqual(S.Parameter(0)));
            }

            _helper = new BookingParticipantsHelper(_appntInfo, IsExplicit);
            _helper.PostProcessQuery(RootQuery);

            base.PostProcessQuery();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);
            _helper.InnerPopulateRowFromReader(reader, row);
        }

        /// <summary>
        /// Exposes the per-participant appointment alias, not the alias that carries the
        /// restriction.
        /// </summary>
        public override TableInfo TableToExtend
        {
            get { return _appntInfo; }
        }
    }
}
