/*
 * Restricts the external-person participant list to people invited to the same appointment series
 * as the appointment named in the appointmentRestrictionId restriction. It also supplies
 * BookingParticipantsHelper, which both booking providers use to add appointment return fields and
 * to fill the sendEmail and invitation status columns. ProcessRestrictions creates the appointment
 * alias when the restriction is present, and PostProcessQuery then joins and restricts against it
 * and builds the helper. InnerPopulateRowFromReader uses that helper. Without the restriction no
 * helper is made, and rows get only the base columns.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Tooltips;

namespace ZenreTix.CRM.ArchiveLists
{
    public sealed class BookingParticipantsExternalPersonProvider : ParticipantsExternalPersonProvider
    {
        private ArchiveColumnInfo _colAppointmentRestriction = new ArchiveColumnInfo(@"appointmentRestrictionId", "[SR_RESTRICTION_BOOKINGAPPOINTMENT]", "[SR_RESTRICTION_BOOKINGAPPOINTMENT_TOOLTIP]", "int", false, false, "8c", "int");

        private BookingParticipantsHelper _helper;
        private AppointmentTableInfo _appntInfo;

        protected override bool ProcessRestrictions()
        {
            // The base result is not used; false is returned in every case.
            base.ProcessRestrictions();

            ArchiveRestrictionInfo regPerRestriction = ExtractRestriction(_colAppointmentRestriction.Name);

            if (regPerRestriction != null) // if registration exists user wants participants for that registration 
                _appntInfo = TablesInfo.GetAppointmentTableInfo();

            return false;
        }

        public override void PostProcessQuery()
        {
            ArchiveRestrictionInfo regPerRestriction = ExtractRestriction(_colAppointmentRestriction.Name);

            var pers = _personExtender.TableToExtend;

            if (regPerRestriction != null) // if registration exists user wants participants for that registration 
            {
                var appntInfoWithNewAlias = TablesInfo.GetAppointmentTableInfo();
                // The alias from ProcessRestrictions is self-joined on MotherId to a fresh alias
                // that carries the restricted appointment id.
                RootQuery.Query.JoinRestriction.InnerJoin(_appntInfo.MotherId.Equal(appntInfoWithNewAlias.MotherId));

                RootQuery.Query.RestrictionAnd(RestrictionOperations.CreateSqlRestriction(regPerRestriction, appntInfoWithNewAlias.AppointmentId));
                RootQuery.Query.RestrictionAnd(appntInfoWithNewAlias.MotherId.UnEqual(S.Parameter(0)));
                // An AssociateId of 0 together with a non-zero InvitedPersonId keeps invitations
                // sent to persons rather than to associates.
                RootQuery.Query.RestrictionAnd(_appntInfo.AssociateId.Equal(S.Parameter(0)));
                RootQuery.Query.RestrictionAnd(_appntInfo.InvitedPersonId.UnEqual(S.Parameter(0)));
            }

            // _helper stays null when no restriction was given, and InnerPopulateRowFromReader
            // checks for that before using it.
            _helper = _appntInfo != null ? new BookingParticipantsHelper(_appntInfo, IsExplicit) : null;
            if (_helper != null)
                _helper.PostProcessQuery(RootQuery);

            base.PostProcessQuery();
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            if (_helper != null)
                _helper.InnerPopulateRowFromReader(reader, row);
        }

        public override TableInfo TableToExtend
        {
            get
            {
                return _appntInfo;
            }
        }
    }

    /// <summary>
    /// Shared by both booking participant providers. The appointment alias it receives has to be
    /// joined into the query, because PostProcessQuery adds that alias's fields as return fields.
    /// </summary>
    internal sealed class BookingParticipantsHelper
    {
        private const string _associateIdColumn = @"associateId";

        private AppointmentTableInfo _appntInfo;
        private bool _isExplicit;

        internal BookingParticipantsHelper(AppointmentTableInfo appntInfo, bool isExplicit)
        {
            _appntInfo = appntInfo;
            _isExplicit = isExplicit;
        }

        internal void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            int existingAssociate;
            int.TryParse(row.GetDisplayValue(_associateIdColumn), out existingAssociate);

            // EmailId is read from the reader here, so PostProcessQuery must already have added it
            // to the return fields.
            int emailId = reader.GetInt32(_appntInfo.EmailId);
            // When IsExplicit is true, no sendEmail column is added, but the invitation status is
            // still set. For example, a non-explicit row with EmailId 42 gets an "Email" column
            // with a tooltip hint for email 42, a toggleEmail nav and raw value true. A row with
            // EmailId 0 gets a blank column with raw value false.
            if (!_isExplicit)
            {
                if (emailId != 0)
                {
                    row.ColumnData[@"sendEmail"] = new ArchiveColumnData(@"Email", TooltipProvider.MakeTooltipHint(@"email_id", emailId), @"nav=toggleEmail");
                    row.ColumnData[@"sendEmail"].SetRawValue(true);
                }
                else
                {
                    row.AddOverlappingColumn(@"sendEmail", @"blank").SetRawValue(false);
                }
            }
            InvitationStatusIconHelper.SetStatusAndIcon(reader, row, _appntInfo, null, @"seen");
        }

        internal void PostProcessQuery(ArchiveSelect RootQuery)
        {
            // EmailId in this list is read back by InnerPopulateRowFromReader, and the same alias
            // is passed to SetStatusAndIcon there.
            RootQuery.Query.ReturnFields.Add(_appntInfo.AppointmentId, _appntInfo.Status, _appntInfo.EmailId,
                _appntInfo.ActiveDate, _appntInfo.EndDate, _appntInfo.AssociateId, _appntInfo.RejectReason);
        }
    }
}
