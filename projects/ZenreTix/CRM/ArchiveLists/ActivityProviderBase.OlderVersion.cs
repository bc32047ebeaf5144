/*
 * Activity archive providers record which filters a query wants. The appointment variant also
 * drops repeated booking rows, so each mother id passes at most once. ProcessKindRestrictions must
 * run before any rows are read. It stores the archive kind and switches on the standard filter for
 * contact, project and saved-report archives. In the appointment subclass it also adds the id
 * columns and resets the seen-bookings set that AcceptRow and CheckSeen then use row by row.
 */
using System.Collections.Generic;

using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public abstract class ActivityProviderBase : QueryProviderBase<ArchiveRow>, IArchiveProviderHasFilter
    {
        /// <summary>
        /// Set by RequestDoneNotDoneFilter; the field stays NoFilter until that method is called.
        /// </summary>
        protected enum DoneNotDoneFilter
        {
            NoFilter,
            NotDoneFilter,
            DoneTodayFilter,
        }

        protected DoneNotDoneFilter _wantDoneNotDoneFilter = DoneNotDoneFilter.NoFilter;
        protected bool _wantStandardFilter = false;
        protected ActivityArchiveKind _kind;

        /// <summary>
        /// Raw and any kind not listed leave the standard filter flag as it was; the flag is never
        /// cleared here.
        /// </summary>
        protected virtual void ProcessKindRestrictions(ActivityArchiveKind kind)
        {
            _kind = kind;
            switch (kind)
            {
                case ActivityArchiveKind.ContactArchive:
                case ActivityArchiveKind.ProjectArchive:
                case ActivityArchiveKind.SavedReports:
                    RequestStandardFilter();
                    break;
                case ActivityArchiveKind.Raw:
                    break;
            }
        }

        public void RequestStandardFilter()
        {
            _wantStandardFilter = true;
        }

        /// <summary>
        /// true gives DoneTodayFilter and false gives NotDoneFilter; NoFilter can't be restored
        /// through this method.
        /// </summary>
        public void RequestDoneNotDoneFilter(bool doneToday)
        {
            _wantDoneNotDoneFilter = doneToday ? DoneNotDoneFilter.DoneTodayFilter : DoneNotDoneFilter.NotDoneFilter;
        }
    }

    public abstract class AppointmentProviderBase : ActivityProviderBase
    {
        /// <summary>
        /// Mother ids already accepted; a new dictionary is made on each ProcessKindRestrictions
        /// call, so each run starts empty.
        /// </summary>
        private Dictionary<int, object> _bookingsSeen;
        private bool _filterBookingSlaves;
        private bool _doesFilterRestrictAssociates;

        protected override void ProcessKindRestrictions(ActivityArchiveKind kind)
        {
            base.ProcessKindRestrictions(kind);

            // PrimaryTable must be an AppointmentTableInfo, otherwise t is null and this line
            // throws; RequiredPhaseOneFields lists the same six columns so that AcceptRow can read
            // them.
            AppointmentTableInfo t = PrimaryTable as AppointmentTableInfo;
            Query.ReturnFields.Add(t.MotherId, t.AssociateId, t.AppointmentId, t.PersonId, t.InvitedPersonId, t.TaskIdx);

            _bookingsSeen = new Dictionary<int, object>(100);
            // Defaults to true, so booking slaves are filtered unless the preference is turned
            // off.
            _filterBookingSlaves = SoPreference.GetBool(ZenreTix.CRM.UserPreferenceStrings.Functions.Section, UserPreferenceStrings.Functions.FilterBookingSlaves, true);
            // Inverted: with the Filter All preference at its default of false, this flag is true.
            _doesFilterRestrictAssociates = !SoPreference.GetBool(ZenreTix.CRM.UserPreferenceStrings.Filter.Section, UserPreferenceStrings.Filter.All, false);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            AppointmentTableInfo t = PrimaryTable as AppointmentTableInfo;
            return new FieldInfo[] { t.MotherId, t.AssociateId, t.AppointmentId, t.PersonId, t.InvitedPersonId, t.TaskIdx };
        }

        /// <summary>
        /// Rejects rows whose TaskIdx field can't be read, then applies the base check, then
        /// applies the booking rules below to Raw and project archives only; every other kind
        /// passes.
        /// </summary>
        protected override bool AcceptRow(SoDataReader reader)
        {
            AppointmentTableInfo t = PrimaryTable as AppointmentTableInfo;
            if (!reader.GetFieldProperty(t.TaskIdx).FieldRight.CanDo(CRM.Security.EFieldRight.Read))
                return false;

            if (!base.AcceptRow(reader))
                return false;

            bool fieldRight = reader.GetFieldProperty(t.TaskIdx).FieldRight.CanDo(CRM.Security.EFieldRight.Read);

            if (!fieldRight)
                return false;

            if (_kind == ActivityArchiveKind.Raw || _kind == ActivityArchiveKind.ProjectArchive)
            {
                int motherId = reader.GetInt32(t.MotherId);
                int appointmentId = reader.GetInt32(t.AppointmentId);
                int associateId = reader.GetInt32(t.AssociateId);
                int contactId = reader.GetInt32(t.PersonId);
                int invitedId = reader.GetInt32(t.InvitedPersonId);

                // A row counts as a slave when it has a mother id but no associate, e.g. mother 5
                // with associate 0.
                bool isSlave = motherId != 0 && associateId == 0;
                // True when the row's own appointment id equals its mother id.
                bool isSlaveNotMother = motherId != 0 && motherId == appointmentId;
                bool hasMotherId = motherId != 0;

                if (isSlave)
                {
                    // Example: mother 5, appointment 7, associate 0, with filtering on. The first
                    // such row for mother 5 passes through CheckSeen and later rows for mother 5
                    // are dropped. In a project archive with the Filter All preference set, all of
                    // them are dropped.
                    if (!isSlaveNotMother && _filterBookingSlaves)
                    {
                        if (_kind == ActivityArchiveKind.ProjectArchive && !_doesFilterRestrictAssociates)
                        {
                            return false;
                        }
                        else
                            return CheckSeen(motherId);
                    }
                    else
                        return true;
                }
                else
                {
                    // For rows with an associate, filtering on and a mother id, only the first row
                    // per mother passes. When associates are not restricted, only a row whose
                    // appointment id equals its mother id can be that row.
                    if (_filterBookingSlaves && hasMotherId)
                    {
                        if (_doesFilterRestrictAssociates)
                            return CheckSeen(motherId);
                        else if (isSlaveNotMother)
                            return CheckSeen(motherId);
                        else
                            return false;
                    }
                    else
                        return true;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns true the first time a nonzero mother id is seen and records it; later calls with
        /// that id return false. Zero is never recorded and always returns true.
        /// </summary>
        private bool CheckSeen(int motherId)
        {
            bool alreadySeen = motherId != 0 && _bookingsSeen.ContainsKey(motherId);
            if ((motherId != 0) && !alreadySeen)
                _bookingsSeen.Add(motherId, null);

            return !alreadySeen;
        }
    }
}
