/*
 * Builds the archive rows for appointments and folds booking appointments (rows sharing a
 * MotherId). SetRestriction and PostProcessQuery share appointment-table aliases that are created
 * on first use. These aliases are left-joined on MotherId to find the current associate's own
 * booking row, the mother row, and a second copy of the mother row. As rows are read, AcceptRow
 * calls AcceptAppnt, which records mother ids in dictionaries and picks which rows of a booking to
 * keep, using CheckSeen for mother ids already met. InnerPopulateRowFromReader uses the same
 * dictionaries to set the participating column and pick the link target. The two concrete
 * providers restrict the appointment type, add their filters and then call the shared
 * PostProcessQuery.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Threading;
using ZenreTix;
using ZenreTix.Util;
using ZenreTix.CRM;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// provides row that the archive uses to generate an archive (report) of AppointmentTable.
    /// </summary>
    public abstract class AppointmentProviderBase<RootExtender> : ActivityProviderBase<RootExtender>
        where RootExtender : IArchiveExtender, new()
    {
        /// <summary>
        /// Bool column set on each row by InnerPopulateRowFromReader. Its name is also the key
        /// AcceptAppnt looks up in RestrictionHelper to filter rows on participation.
        /// </summary>
        protected ArchiveColumnInfo _colParticipating = new ArchiveColumnInfo("participating", // name
                                                                    "[SR_ARCHIVE_AMIINVITED]", // text
                                                                    "[SR_ARCHIVE_AMIINVITED_TOOLTIP]", // hint text
                                                                    "icon", // icon
                                                                    false, // Noprint
                                                                    true, // no export
                                                                    "3c", // width
                                                                    "bool"); // data type
        protected AppointmentProviderBase(ArchiveRowTypeInfo entity)
            : base(entity)
        {
            this._colParticipating.IconHint = "Appointment";
        }

        /// <summary>
        /// Read from the FilterBookingSlaves preference (default true) in ProcessKindRestrictions.
        /// When false, AcceptAppnt skips its folding branches for mother-appointment and slave
        /// rows, and only the cancelled, participating and masterless-slave checks can reject a
        /// row.
        /// </summary>
        private bool _filterBookingSlaves;
        /// <summary>
        /// True when the associates picked in the filter dialog are not equivalent to all associate
        /// ids in AssociateCache. AcceptAppnt uses it to decide whether a booking row is folded or
        /// hidden.
        /// </summary>
        private bool _doesFilterRestrictAssociates;
        /// <summary>
        /// Adds the primary-table fields that AcceptAppnt and InnerPopulateRowFromReader read, then
        /// fixes the filter state used while reading rows. It must run before rows are read,
        /// because _filterBookingSlaves, _visibleAssociates and _doesFilterRestrictAssociates are
        /// set only here.
        /// </summary>
        protected override void ProcessKindRestrictions(ActivityArchiveKind kind)
        {
            base.ProcessKindRestrictions(kind);
            AppointmentTableInfo appointmentTable = (AppointmentTableInfo)PrimaryTable;
            Query.Query.ReturnFields.Add(new Argument[] { appointmentTable.MotherId, appointmentTable.AssociateId, appointmentTable.AppointmentId, appointmentTable.PersonId, appointmentTable.InvitedPersonId, appointmentTable.TaskIdx });
            _filterBookingSlaves = SoPreference.GetBool("Functions", "FilterBookingSlaves", true);

            int[] selectedAssociateId = FilterDialogDataHandler.GetSelectedAssociateIds();
            // Used as a set of associate ids (key and value are the same id). AcceptAppnt marks a
            // mother as visible only when the mother row's associate is in this set.
            _visibleAssociates = CollectionOps.CreateDictionaryFromArray(selectedAssociateId, i => i);

            _doesFilterRestrictAssociates = !CollectionOps.ArraysEquivalent(AssociateCache.GetCurrent().GetAssociateIds().ToArray(), selectedAssociateId);
        }

        /// <summary>
        /// Each alias is a separate instance from GetAppointmentTableInfo, created once and then
        /// reused. Reuse means the restrictions built in SetRestriction refer to the same alias
        /// instance that PostProcessQuery later joins.
        /// </summary>
        private AppointmentTableInfo _myBookingAppntAlias;
        private AppointmentTableInfo _masterBookingAppntAlias;
        private AppointmentTableInfo _visibleMasterBookingAppntAlias;
        private Restriction _joinRes;
        private Restriction _joinResMaster;
        /// <summary>
        /// Person id taken from a personId restriction in a person archive; it stays 0 otherwise.
        /// While it is 0 or less, InnerPopulateRowFromReader never produces the participant link
        /// variants.
        /// </summary>
        private int _chosenPersonId;

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo pr = ArchiveRestrictionInfo.ExtractRestriction("personId", restrictions);
            ArchiveRestrictionInfo appId = ArchiveRestrictionInfo.ExtractRestriction("appointmentId", restrictions);
            // With an appointmentId restriction, AcceptAppnt accepts every row, so a specific
            // appointment is never folded away.
            _onlySpecificAppointmentById = appId != null;
            if (_kind == ActivityArchiveKind.PersonArchive && pr != null)
            {

                // Only the first value of the person restriction is kept for the link decision in
                // InnerPopulateRowFromReader.
                _chosenPersonId = pr.GetIntValue(0);

                // Creates the alias here if needed so that _joinRes is built on the same instance
                // PostProcessQuery joins.
                _myBookingAppntAlias = _myBookingAppntAlias == null ? TablesInfo.GetAppointmentTableInfo() : _myBookingAppntAlias;
                Restriction myB = RestrictionOperations.CreateSqlRestriction(pr, _myBookingAppntAlias.PersonId);
                Restriction myBI = RestrictionOperations.CreateSqlRestriction(pr, _myBookingAppntAlias.InvitedPersonId);
                // The person restriction is applied to either PersonId or InvitedPersonId. A
                // booking therefore counts as the user's own whether the person is booked directly
                // or invited.
                _joinRes = myB.Or(myBI);

                _masterBookingAppntAlias = _masterBookingAppntAlias == null ? TablesInfo.GetAppointmentTableInfo() : _masterBookingAppntAlias;
                Restriction mB = RestrictionOperations.CreateSqlRestriction(pr, _masterBookingAppntAlias.PersonId);
                Restriction mBI = RestrictionOperations.CreateSqlRestriction(pr, _masterBookingAppntAlias.InvitedPersonId);
                // The same pair on the mother alias. PostProcessQuery adds it as the extra
                // condition of that alias's left join.
                _joinResMaster = mB.Or(mBI);
            }

            return base.SetRestriction(restrictions);
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            this.RootQuery.Query.ForceRecompile = true;
            this.RootQuery.Query.ForceJoinOrder = false;

            AppointmentTableInfo appointmentTable = (AppointmentTableInfo)this.PrimaryTable;
            this.RootQuery.Query.ReturnFields.Add(new Argument[] { 
                appointmentTable.ContactId, 
                appointmentTable.Status 
            });

            // Booking joins are added only for these four kinds. AcceptAppnt reads the joined
            // columns only under the same four kinds.
            if (_kind == ActivityArchiveKind.Raw ||
                _kind == ActivityArchiveKind.PersonArchive ||
                _kind == ActivityArchiveKind.ProjectArchive ||
                _kind == ActivityArchiveKind.SaleArchive)
            {
                _myBookingAppntAlias = _myBookingAppntAlias == null ? TablesInfo.GetAppointmentTableInfo() : _myBookingAppntAlias;
                // The alias MotherId must differ from 0, so an appointment outside any booking
                // never matches as the user's own booking. A person restriction from
                // SetRestriction narrows the match further.
                Restriction myBSR = _myBookingAppntAlias.MotherId.UnEqual(S.Parameter(0));
                if (_joinRes != null)
                    myBSR = myBSR.And(_joinRes);

                // Left outer join to rows of the same booking that belong to the current
                // associate. The primary row is kept when nothing matches, so a non-null alias
                // MotherId in a result row means the current associate has a row in that booking.
                this.RootQuery.Query.JoinRestriction.LeftOuterJoin(appointmentTable.MotherId.Equal(_myBookingAppntAlias.MotherId),
                    _myBookingAppntAlias.AssociateId.Equal(S.Parameter(ZenreTix.SoContext.CurrentPrincipal.AssociateId)).And(myBSR)
                    );
                this.RootQuery.Query.AddIgnoreAutoSentryTableInfo(_myBookingAppntAlias);
                this.RootQuery.Query.ReturnFields.Add(_myBookingAppntAlias.MotherId);

                // This alias joins on its AppointmentId equal to the primary MotherId, so it picks
                // up the booking's mother row. With a person restriction, that mother row must
                // also involve the chosen person.
                _masterBookingAppntAlias = _masterBookingAppntAlias == null ? TablesInfo.GetAppointmentTableInfo() : _masterBookingAppntAlias;
                // Add a "left join" with _masterBookingAppntAlias to the query.
                if (_joinResMaster != null)
                    this.RootQuery.Query.JoinRestriction.LeftOuterJoin(appointmentTable.MotherId.Equal(_masterBookingAppntAlias.AppointmentId), _joinResMaster);
                else
                    this.RootQuery.Query.JoinRestriction.LeftOuterJoin(appointmentTable.MotherId.Equal(_masterBookingAppntAlias.AppointmentId));

                this.RootQuery.Query.AddIgnoreAutoSentryTableInfo(_masterBookingAppntAlias);
                this.RootQuery.Query.ReturnFields.Add(new Argument[]{
                _masterBookingAppntAlias.AssociateId,
                _masterBookingAppntAlias.ContactId});

                // A second copy of the mother row, joined without the person condition.
                // AcceptAppnt compares its AssociateId with the filter's associates to decide
                // whether the mother is visible.
                this._visibleMasterBookingAppntAlias = this._visibleMasterBookingAppntAlias == null ? TablesInfo.GetAppointmentTableInfo() : this._visibleMasterBookingAppntAlias;
                // Add a "left join" with _visibleMasterBookingAppntAlias to the query.
                this.RootQuery.Query.JoinRestriction.LeftOuterJoin(appointmentTable.MotherId.Equal(this._visibleMasterBookingAppntAlias.AppointmentId));

                this.RootQuery.Query.AddIgnoreAutoSentryTableInfo(this._visibleMasterBookingAppntAlias);
                this.RootQuery.Query.ReturnFields.Add(new Argument[]{
                this._visibleMasterBookingAppntAlias.AssociateId,
                this._visibleMasterBookingAppntAlias.ContactId});
            }
        }

        /// <summary>
        /// Lists every primary column that AcceptRow, AcceptAppnt and InnerPopulateRowFromReader
        /// read. Alias columns are added only for aliases that SetRestriction or PostProcessQuery
        /// has already created.
        /// </summary>
        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            AppointmentTableInfo appointmentTable = (AppointmentTableInfo)PrimaryTable;
            List<FieldInfo> result = new List<FieldInfo>(new FieldInfo[]{
                                                                            appointmentTable.MotherId, 
                                                                            appointmentTable.AssociateId, 
                                                                            appointmentTable.AppointmentId, 
                                                                            appointmentTable.PersonId, 
                                                                            appointmentTable.InvitedPersonId, 
                                                                            appointmentTable.TaskIdx,
                                                                            appointmentTable.ContactId,
                                                                            appointmentTable.Status});
            if (_myBookingAppntAlias != null)
                result.Add(_myBookingAppntAlias.MotherId);
            if (_masterBookingAppntAlias != null)
                result.AddRange(
                    new FieldInfo[]{
                    _masterBookingAppntAlias.AssociateId,
                    _masterBookingAppntAlias.ContactId});

            if (_visibleMasterBookingAppntAlias != null)
                result.AddRange(
                    new FieldInfo[]{
                    _visibleMasterBookingAppntAlias.AssociateId,
                    _visibleMasterBookingAppntAlias.ContactId});
            return result.ToArray();
        }

        /// <summary>
        /// InnerPopulateRowFromReader reads no column of these two aliases; it relies on
        /// _visibleMasters and _masterContacts, which AcceptAppnt fills. _myBookingAppntAlias is
        /// not listed because its MotherId is read there.
        /// </summary>
        protected override TableInfo[] DropTablesFromPhaseTwo
        {
            get
            {
                return new TableInfo[] { _masterBookingAppntAlias, _visibleMasterBookingAppntAlias };
            }
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            base.InnerPopulateRowFromReader(reader, row);

            AppointmentTableInfo table = (AppointmentTableInfo)PrimaryTable;

            // A row counts as participating when it belongs to a booking and the left join found
            // the current associate's own row in that booking.
            bool amIInvited = _myBookingAppntAlias != null && reader.GetInt32(table.MotherId) != 0 && !reader.IsDBNull(_myBookingAppntAlias.MotherId);
            // For the current associate's own row, the status decides instead. Any status other
            // than NotStarted, Started or Completed, such as BookingDeleted, gives false.
            if (table.AssociateId[reader] == SoContext.CurrentPrincipal.AssociateId)
            {
                AppointmentStatus status = table.Status[reader];
                amIInvited = (status == AppointmentStatus.NotStarted || status == AppointmentStatus.Started || status == AppointmentStatus.Completed);
            }
            // The display text is Yes_Superlist or empty, and the raw value is the bool, so the
            // column can be sorted and restricted on true or false.
            row.AddOverlappingColumn(_colParticipating.Name, amIInvited ? "Yes_Superlist" : string.Empty).SetRawValue(amIInvited);

            // Update Link Hint
            string linkHint = CollectionOps.RemoveNamedValue(CollectionOps.RemoveNamedValue(row.LinkHint, "nav"), "appointment_id");
            int motherId = reader.GetInt32(table.MotherId);
            int contactId = reader.GetInt32(table.ContactId);
            int personId = reader.GetInt32(table.PersonId);
            int associateId = reader.GetInt32(table.AssociateId);
            bool nonAssocMaster = motherId != 0 && associateId == 0 && ((contactId <= 0 && personId > 0) || (contactId > 0 && _masterContacts.ContainsKey(motherId) && _masterContacts[motherId] != contactId));
            int appointmentId = reader.GetInt32(table.AppointmentId);
            bool isPersonBooking = associateId == SoContext.CurrentPrincipal.AssociateId;
            // Rows outside a booking (motherId 0 or negative) and the mother row itself (motherId
            // equal to its own id) always link to their own appointment id.
            bool isMothAppointment = motherId <= 0 || motherId == appointmentId;
            bool motherIsVisible = motherId != 0 && _visibleMasters.ContainsKey(motherId);

            // With a chosen person, rows whose PersonId is another person get the participant
            // navigation variants.
            if (_chosenPersonId > 0 && personId != _chosenPersonId)
            {
                // Example: motherId 50, appointmentId 52, another associate, and 50 in
                // _visibleMasters. The first two conditions are false and the mother is visible,
                // so the link becomes nav=motherParticipantAppointment&mother_id=50.
                if (isPersonBooking || isMothAppointment || !motherIsVisible)
                    linkHint = CollectionOps.AddNamedValue(linkHint, "nav=participantAppointment&appointment_id=" + appointmentId);
                else
                    linkHint = CollectionOps.AddNamedValue(linkHint, "nav=motherParticipantAppointment&mother_id=" + motherId);
            }
            else
            {
                // Example without a chosen person: the user's own row 52 in booking 50 has
                // isPersonBooking true, so it links with nav=appointment&appointment_id=52.
                if (isPersonBooking || isMothAppointment || !motherIsVisible)
                    linkHint = CollectionOps.AddNamedValue(linkHint, "nav=appointment&appointment_id=" + appointmentId);
                else
                    linkHint = CollectionOps.AddNamedValue(linkHint, "nav=motherAppointment&mother_id=" + motherId);
            }

            row.LinkHint = linkHint;
        }

        // Controls if rows are to be skipped, ie. if slave iff visibleMasterId not exist, master-rows that should be hidden if they exist as a slave.

        private bool _onlySpecificAppointmentById;
        /// <summary>
        /// Because of short-circuit order, AcceptAppnt runs only for rows that pass the TaskIdx
        /// read right and base.AcceptRow. Rows rejected earlier never add entries to the booking
        /// dictionaries.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            AppointmentTableInfo appointmentTable = (AppointmentTableInfo)PrimaryTable;
            bool hasRights = reader.GetFieldProperty(appointmentTable.TaskIdx).FieldRight.CanDo(EFieldRight.Read);
            return (hasRights && base.AcceptRow(reader)) && AcceptAppnt(reader);
        }

        /// <summary>
        /// Holds the mother ids passed to CheckSeen.
        /// </summary>
        private ThreadwiseKeyCache<int> _seenBookings = new ThreadwiseKeyCache<int>();
        /// <summary>
        /// Set of mother ids in which the current associate has a row (values unused).
        /// </summary>
        private Dictionary<int, object> _participatingBookings = new Dictionary<int, object>();
        /// <summary>
        /// Set of mother ids whose mother row belongs to an associate picked in the filter.
        /// </summary>
        private Dictionary<int, object> _visibleMasters = new Dictionary<int, object>();
        /// <summary>
        /// Set of mother ids whose mother row was found by the mother join, including the person
        /// condition when one is set.
        /// </summary>
        private Dictionary<int, object> _availableMasters = new Dictionary<int, object>();
        private Dictionary<int, int> _visibleAssociates = new Dictionary<int, int>();
        /// <summary>
        /// Maps a mother id to the ContactId of its mother row. Both AcceptAppnt and
        /// InnerPopulateRowFromReader read it to detect a row whose contact differs from its
        /// master's.
        /// </summary>
        private Dictionary<int, int> _masterContacts = new Dictionary<int, int>();

        /// <summary>
        /// Decides whether a row of a booking is kept, in the four kinds that have the booking
        /// joins; every other kind accepts all rows. First it records this row's join results in
        /// the dictionaries, so later rows of the same booking see them. Then it tests the rules in
        /// a fixed order, and the first one that applies gives the result.
        /// </summary>
        private bool AcceptAppnt(SoDataReader reader)
        {
            if (_kind == ActivityArchiveKind.Raw ||
                                _kind == ActivityArchiveKind.PersonArchive ||
                                _kind == ActivityArchiveKind.ProjectArchive ||
                                _kind == ActivityArchiveKind.SaleArchive
                                )
            {
                if (_onlySpecificAppointmentById)
                    return true;

                AppointmentTableInfo appointmentTable = (AppointmentTableInfo)PrimaryTable;
                int motherId = reader.GetInt32(appointmentTable.MotherId);
                int appointmentId = reader.GetInt32(appointmentTable.AppointmentId);
                int associateId = reader.GetInt32(appointmentTable.AssociateId);
                int personId = reader.GetInt32(appointmentTable.PersonId);
                int invitedPersonId = reader.GetInt32(appointmentTable.InvitedPersonId);
                int contactId = reader.GetInt32(appointmentTable.ContactId);

                // Adding Participating and Master references.
                // Dictionaries for seen mother/participating ids.
                if (_myBookingAppntAlias != null && !reader.IsDBNull(_myBookingAppntAlias.MotherId))
                    _participatingBookings[reader.GetInt32(_myBookingAppntAlias.MotherId)] = null;

                // The mother counts as visible only if its mother row's associate is among the
                // filter-selected associates.
                if (_visibleMasterBookingAppntAlias != null && !reader.IsDBNull(_visibleMasterBookingAppntAlias.AssociateId))
                {
                    int associateIdMaster = reader.GetInt32(_visibleMasterBookingAppntAlias.AssociateId);
                    if (_visibleAssociates.ContainsKey(associateIdMaster))
                        _visibleMasters[motherId] = null;
                }

                if (_masterBookingAppntAlias != null && !reader.IsDBNull(_masterBookingAppntAlias.AssociateId))
                    _availableMasters[motherId] = null;

                if (_masterBookingAppntAlias != null && !reader.IsDBNull(_masterBookingAppntAlias.ContactId))
                    _masterContacts[motherId] = reader.GetInt32(_masterBookingAppntAlias.ContactId);

                // Despite their names, the notMy flags are true when motherId is present in the
                // matching dictionary. A row with MotherId 0 leaves every booking flag false, and
                // can only be accepted by the final return or rejected by the TaskIdx or base
                // checks.
                bool isPersonBooking = associateId == SoContext.CurrentPrincipal.AssociateId;
                bool isMotherAppointment = (motherId != 0 && associateId == 0);
                bool isSlaveAppointment = (motherId != 0 && associateId != 0);
                bool isMyBooking = motherId != 0 && motherId == appointmentId;
                bool inBookingOperation = motherId != 0;
                bool notMyStoredParticipatingBooking = motherId != 0 && _participatingBookings.ContainsKey(motherId);
                bool notMyStoredVisibleMasterBooking = motherId != 0 && _visibleMasters.ContainsKey(motherId);
                bool notMyMasterBooking = motherId != 0 && _availableMasters.ContainsKey(motherId);
                bool isCancelled = appointmentTable.Status[reader] == AppointmentStatus.BookingDeleted;
                // && binds before ||. Example: contact 0 with person 7 gives true. Contact 3 whose
                // master has contact 4 gives true. Contact 3 whose master also has contact 3 gives
                // false.
                bool isMasterlessSlave = isMotherAppointment && (contactId <= 0 && personId > 0 || contactId > 0 && _masterContacts.ContainsKey(motherId) && _masterContacts[motherId] != contactId);

                // The current associate's own cancelled booking row (status BookingDeleted) is
                // hidden.
                if (inBookingOperation && isPersonBooking && isCancelled)
                    return false;
                // A participating restriction keeps only the booking rows whose participation
                // matches the wanted bool. For example, a true filter drops every booking where
                // the current associate has no row.
                if (inBookingOperation && RestrictionHelper.HasRestriction(_colParticipating.Name))
                {
                    bool targetAmI = RestrictionHelper.GetRestriction(_colParticipating.Name).GetBoolValue(0);
                    if (notMyStoredParticipatingBooking != targetAmI)
                        return false;
                }
                // In raw and person archives, a masterless slave of a booking the user takes part
                // in falls through. Otherwise CheckSeen decides by mother id.
                if ((_kind == ActivityArchiveKind.Raw || _kind == ActivityArchiveKind.PersonArchive) && isMasterlessSlave && !notMyStoredParticipatingBooking)
                    return CheckSeen(motherId);
                // Rows with a mother but no associate, in a booking without the user. The mother
                // row itself is always kept here.
                if (isMotherAppointment && !notMyStoredParticipatingBooking)
                {
                    if (!isMyBooking && _filterBookingSlaves)
                    {
                        // In project and sale archives, with no associate restriction in the
                        // filter, such rows are dropped outright.
                        if ((_kind == ActivityArchiveKind.ProjectArchive || _kind == ActivityArchiveKind.SaleArchive) && !_doesFilterRestrictAssociates)
                            return false;
                        // When the mother is both visible and found by the join, the row is
                        // dropped because its mother row can stand for it. Otherwise CheckSeen
                        // decides.
                        return (notMyStoredVisibleMasterBooking && notMyMasterBooking) ? false : CheckSeen(motherId);
                    }
                    return true;
                }
                if (_filterBookingSlaves && isSlaveAppointment)
                {
                    // In a booking the user takes part in, only the user's own row is kept.
                    if (notMyStoredParticipatingBooking)
                        return associateId == SoContext.CurrentPrincipal.AssociateId;
                    // Parsed as (restricting && !visible) || !available. Example: no associate
                    // restriction, mother visible and available, and the row is not the mother
                    // row, so the result is false. The same case with the mother not available
                    // goes to CheckSeen.
                    return (_doesFilterRestrictAssociates && !notMyStoredVisibleMasterBooking || !notMyMasterBooking) ?
                        CheckSeen(motherId) :
                        ((!isMyBooking && notMyStoredVisibleMasterBooking && notMyMasterBooking) ? false : CheckSeen(motherId));
                }
            }
            return true;
        }

        /// <summary>
        /// Mother id 0 is always accepted. For any other id, the result is the negation of what
        /// _seenBookings.Add returns, so repeated calls for one mother can answer differently.
        /// </summary>
        private bool CheckSeen(int motherId)
        {
            return motherId == 0 || !_seenBookings.Add(motherId);
        }
    }

    /// <summary>
    /// Helper class to provide data for archive list with matching row name.
    /// </summary>
    [ArchiveProvider("ChecklistAppointment", 1073741823)]
    public class ChecklistAppointmentProvider
        : AppointmentProviderBase<AppointmentAppointmentExtender>
    {
        /// <summary>
        /// Registered name, matching the ArchiveProvider attribute.
        /// </summary>
        public const string ProviderName = "ChecklistAppointment";
        private AppointmentTableInfo _ourAppointmentTable;

        public ChecklistAppointmentProvider(ActivityArchiveKind kind)
            : base(kind == ActivityArchiveKind.DiaryActivity ? new ArchiveRowTypeInfo("todo", "[SR_DA_TODO]", "", true, true) : new ArchiveRowTypeInfo("appointment", "[SR_AA_FOLLOWUPS]", "", true, false))
        {
            this._kind = kind;
        }
        public ChecklistAppointmentProvider()
            : this(ActivityArchiveKind.Raw)
        {
        }

        /// <summary>
        /// Checklist rows are the checklist and checklist-booking types only; the kind filters must be added before
        /// base.PostProcessQuery adds the booking joins.
        /// </summary>
        public override void PostProcessQuery()
        {
            // The table must be taken from the extender first, because both filter methods below
            // dereference it.
            _ourAppointmentTable = (AppointmentTableInfo)BaseExtender.TableToExtend;
            base.RootQuery.Query.RestrictionAnd(_ourAppointmentTable.Type.In(new Argument[]
            {
                S.Parameter(AppointmentType.inChecklist),
                S.Parameter(AppointmentType.BookingForChecklist)
            }));
            base.RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.AppointmentId);

            // Runs before base.PostProcessQuery, which decides from _kind whether to add the
            // booking joins. AcceptAppnt also depends on the filter state loaded here.
            base.ProcessKindRestrictions(this._kind);
            this.ApplyStandardFilter();
            this.ApplyDoneNotDoneFilter();
            base.PostProcessQuery();
        }

        /// <summary>
        /// Add where statement according to done / not done filter selection.
        /// </summary>
        private void ApplyDoneNotDoneFilter()
        {
            // Done today keeps completed rows whose Done time lies in today's calendar day. For
            // example, if today starts at 00:00, the range runs from 00:00 to 23:59:59.
            if (base._wantDoneNotDoneFilter == ActivityProviderBase<AppointmentAppointmentExtender>.DoneNotDoneFilter.DoneTodayFilter)
            {
                DateTime fromTime = DateTime.Today;
                DateTime toTime = fromTime.AddDays(1.0).AddSeconds(-1.0);
                Query.Query.RestrictionAnd(
                    _ourAppointmentTable.Status.Equal(S.Parameter(AppointmentStatus.Completed)).And(
                        _ourAppointmentTable.Done.Between(
                            S.Parameter(fromTime), S.Parameter(toTime))));
                return;
            }
            if (base._wantDoneNotDoneFilter == ActivityProviderBase<AppointmentAppointmentExtender>.DoneNotDoneFilter.NotDoneFilter)
            {
                DateTime fromTime = TimeConverter.MinDate;
                // Example: with advanceDays 3, toTime is today 00:00 plus 4 days minus 1 second,
                // which is 23:59:59 three days from today. Open items are then listed from the
                // earliest date up to that moment.
                int advanceDays = SoPreference.GetInt("Functions", "GetAdvanceDays", 0x15);
                DateTime toTime = DateTime.Today;
                toTime = toTime.AddDays(1 + advanceDays);
                toTime = toTime.AddSeconds(-1.0);
                Query.Query.RestrictionAnd(
                    _ourAppointmentTable.Status.In(new Argument[] { S.Parameter(AppointmentStatus.NotStarted), S.Parameter(AppointmentStatus.Started) }).And(
                        _ourAppointmentTable.DoBy.Between(S.Parameter(fromTime), S.Parameter(toTime))));
            }
        }

        /// <summary>
        /// Add where statement according to date-range filter and kay key.
        /// </summary>
        private void ApplyStandardFilter()
        {
            // The date-range and associate filter is applied only to these four kinds and only
            // when the base class asks for the standard filter.
            if (base._wantStandardFilter && ((this._kind == ActivityArchiveKind.Raw) || (this._kind == ActivityArchiveKind.ProjectArchive) || (this._kind == ActivityArchiveKind.SaleArchive) || (this._kind == ActivityArchiveKind.PersonArchive)))
            {
                FilterDialogDataHandler.AddFilterRestrictions(base.RootQuery.Query, _ourAppointmentTable.AssociateId, _ourAppointmentTable.ActiveDate, this._kind == ActivityArchiveKind.ContactArchive);
            }
        }

    }

    /// <summary>
    /// Helper class to provide data for archive list with matching row name.
    /// </summary>
    [ArchiveProvider("DiaryAppointment", 1073741823)]
    public class DiaryAppointmentProvider
        : AppointmentProviderBase<AppointmentAppointmentExtender>
    {
        public const string ProviderName = "DiaryAppointment";
        private AppointmentTableInfo _ourAppointmentTable;

        /// <summary>
        /// The row type and label are the same for every kind, unlike the checklist provider.
        /// </summary>
        public DiaryAppointmentProvider(ActivityArchiveKind kind)
            : base(new ArchiveRowTypeInfo("appointment", "[SR_AA_FOLLOWUPS]", "", true, true))
        {
            this._kind = kind;
        }
        public DiaryAppointmentProvider()
            : this(ActivityArchiveKind.Raw)
        {
        }

        /// <summary>
        /// Diary rows are the diary and diary-booking types only; the filters are added before the
        /// booking joins.
        /// </summary>
        public override void PostProcessQuery()
        {
            // Set first because ApplyStandardFilter and ApplyDoneNotDoneFilter both use this
            // table.
            _ourAppointmentTable = (AppointmentTableInfo)BaseExtender.TableToExtend;
            base.RootQuery.Query.RestrictionAnd(_ourAppointmentTable.Type.In(new Argument[]
            {
                S.Parameter(AppointmentType.inDiary),
                S.Parameter(AppointmentType.BookingForDiary)
            }));
            base.RootQuery.Query.ReturnFields.Add(_ourAppointmentTable.AppointmentId);

            base.ProcessKindRestrictions(this._kind);
            this.ApplyStandardFilter();
            this.ApplyDoneNotDoneFilter();
            base.PostProcessQuery();
        }

        /// <summary>
        /// Add where statement according to done / not done filter selection.
        /// </summary>
        private void ApplyDoneNotDoneFilter()
        {
            if (base._wantDoneNotDoneFilter == ActivityProviderBase<AppointmentAppointmentExtender>.DoneNotDoneFilter.DoneTodayFilter)
            {
                DateTime fromTime = DateTime.Today;
                DateTime toTime = fromTime.AddDays(1.0).AddSeconds(-1.0);
                Query.Query.RestrictionAnd(
                    _ourAppointmentTable.Status.Equal(S.Parameter(AppointmentStatus.Completed)).And(
                        _ourAppointmentTable.Done.Between(
                            S.Parameter(fromTime), S.Parameter(toTime))));
                return;
            }
            if (base._wantDoneNotDoneFilter == ActivityProviderBase<AppointmentAppointmentExtender>.DoneNotDoneFilter.NotDoneFilter)
            {
                // Today minus one second is 23:59:59 of yesterday. The not-done filter therefore
                // keeps only open items whose DoBy is before today, unlike the checklist version,
                // which looks ahead.
                DateTime toTime = DateTime.Today;
                toTime = toTime.AddSeconds(-1.0);
                Query.Query.RestrictionAnd(
                    _ourAppointmentTable.Status.In(new Argument[] { S.Parameter(AppointmentStatus.NotStarted), S.Parameter(AppointmentStatus.Started) }).And(
                        _ourAppointmentTable.DoBy.LessThanOrEqual(S.Parameter(toTime))));
            }
        }

        /// <summary>
        /// Add where statement according to date-range filter and kay key.
        /// </summary>
        private void ApplyStandardFilter()
        {
            // Same filter as the checklist provider, on AssociateId and ActiveDate, for the same
            // four kinds.
            if (base._wantStandardFilter && ((this._kind == ActivityArchiveKind.PersonArchive) || (this._kind == ActivityArchiveKind.Raw) || (this._kind == ActivityArchiveKind.ProjectArchive) || (this._kind == ActivityArchiveKind.SaleArchive)))
            {
                FilterDialogDataHandler.AddFilterRestrictions(base.RootQuery.Query, _ourAppointmentTable.AssociateId, _ourAppointmentTable.ActiveDate, this._kind == ActivityArchiveKind.ContactArchive);
            }
        }
    }
}
