/*
 * Buffers the rows of the combined invitation sub-providers and filters them in memory. Unless the
 * "repeating" entity is wanted, rows for recurring pending invitations are collapsed to one row
 * per recurrence rule. After that, an optional status restriction and an optional not-seen-by-me
 * restriction are applied. SetRestriction strips those two restrictions out into fields before the
 * rest is passed down, so it has to run before GetResultData. The helper columns the filters read
 * are requested through AdditionalDesiredColumns. Rows are aligned to the caller's columns at the
 * end.
 */
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class InvitationProvider : BufferedQueryProviderBase<ArchiveInvitationRow, InvitationProviderCombiner>, IArchiveInvitationProvider
    {
        /// <summary>
        /// This is set on every SetRestriction call, null when no "invitationStatus" restriction is
        /// given. It is applied in FilterRowsByStatus rather than in SQL.
        /// </summary>
        ArchiveRestrictionInfo _statusRestriction;
        /// <summary>
        /// The not-seen-by-me filter runs only when the restriction was supplied (the Assigned
        /// flag) and its first value is true.
        /// </summary>
        bool _bStatusNotSeenByMeValue;
        bool _bStatusNotSeenByMeAssigned;
        public const string ProviderName = "Invitation";
        private const string RepeatingEntityName = "repeating";

        public InvitationProvider()
        {
            // "repeating" is offered as a selectable entity with no sub-provider behind it. It
            // only switches the collapsing in GetResultData off.
            EntityHelper.AddAvailableEntities(new ArchiveRowTypeInfo(RepeatingEntityName, "[SR_INVITE_SHOW_RECURRING]", "[SR_INVITE_SHOW_RECURRING_TOOLTIP]", true, false));
        }

        protected override List<ArchiveInvitationRow> GetResultData()
        {
            List<ArchiveInvitationRow> retVal = new List<ArchiveInvitationRow>(100);

            bool bIncludeRepeatingEntities = EntityHelper.IsEntityDesired(RepeatingEntityName);

            // If RepeatingEntityName is not desired, we will collapse multiple entries with the same recurrence_link_id into a single row.
            if (bIncludeRepeatingEntities)
            {
                retVal.AddRange(this.InnerProvider.GetRows(string.Empty));
            }
            else
            {
                FilterRecurrenceRows(retVal);
            }

            if (_statusRestriction != null)
            {
                FilterRowsByStatus(retVal);
            }

            if (_bStatusNotSeenByMeAssigned && _bStatusNotSeenByMeValue)
            {
                FilterRowsByNotSeenByMe(retVal);
            }

            // The columns fetched here include the helper columns, so each row is brought in line
            // with ExternalDesiredColumns before it is returned.
            retVal.ForEach(row => row.AlignToTargetColumnSet(this.ExternalDesiredColumns));

            return retVal;
        }

        /// <summary>
        /// Rebuilds the list in place and keeps the original order. It drops every BookingSeen,
        /// BookingMovedSeen and AssignmentSeen row, and drops BookingDeclined rows only when their
        /// associateId is the current principal's. Every other status is kept.
        /// </summary>
        private void FilterRowsByNotSeenByMe(List<ArchiveInvitationRow> retVal)
        {
            List<ArchiveInvitationRow> tempList = new List<ArchiveInvitationRow>(retVal.Count);

            tempList.AddRange(retVal);
            retVal.Clear();

            foreach (ArchiveInvitationRow row in tempList)
            {
                AppointmentStatus status = (AppointmentStatus)row.ColumnData["invitationStatus"].RawValue;
                switch (status)
                {
                    case AppointmentStatus.BookingDeclined:
                        // The ids are compared as strings, so the boxed type of RawValue does not
                        // matter. For example, a raw 17 against associate 17 gives "17" == "17",
                        // and the row is dropped.
                        if (row.ColumnData["associateId"].RawValue.ToString() == SoContext.CurrentPrincipal.AssociateId.ToString())
                        {
                            break;
                        }
                        retVal.Add(row);
                        break;
                    case AppointmentStatus.BookingSeen:
                        break;
                    case AppointmentStatus.BookingMovedSeen:
                        break;
                    case AppointmentStatus.AssignmentSeen:
                        break;
                    default:
                        retVal.Add(row);
                        break;
                }
            }
        }

        /// <summary>
        /// With the "oneOf" operator, a row is kept when its status text is in the restriction
        /// values; with any other operator it is kept only when it is not. For example, with values
        /// {"7","9"} and "oneOf", status 7 is kept and 3 is dropped; with another operator it is
        /// the other way round.
        /// </summary>
        private void FilterRowsByStatus(List<ArchiveInvitationRow> retVal)
        {
            List<ArchiveInvitationRow> tempList = new List<ArchiveInvitationRow>(retVal.Count);

            tempList.AddRange(retVal);
            retVal.Clear();

            // We need to run the inverse restriction. E.g. when wanting to show all except cancelled and rejected, we need to further reduce our resultset by anything cancelled or rejected.

            bool desiredContainsResult = _statusRestriction.Operator == "oneOf";

            var filteredResults = tempList
                .Cast<ArchiveInvitationRow>().Where(row => _statusRestriction.Values.Contains(row.ColumnData["invitationStatus"].RawValue.ToString()) == desiredContainsResult);
            retVal.AddRange(filteredResults);
        }

        /// <summary>
        /// Rows for recurring invitations in one of the nine pending or booking statuses are
        /// grouped by recurrence rule id, and one representative per rule is kept. All other rows
        /// pass straight into retVal in order. The representatives are appended after them.
        /// </summary>
        private void FilterRecurrenceRows(List<ArchiveInvitationRow> retVal)
        {
            Dictionary<int, ArchiveInvitationRow> notSeenBefore = new Dictionary<int, ArchiveInvitationRow>(100);
            foreach (ArchiveInvitationRow row in InnerProvider.GetRows(string.Empty))
            {
                int recurrenceRuleId = CultureDataFormatter.ParseEncodedInt(row.GetDisplayValue("recurrenceRuleId"));
                // rawStatus is parsed as an int and narrowed to short before it is cast to
                // AppointmentStatus.
                AppointmentStatus status = (AppointmentStatus)(short)CultureDataFormatter.ParseEncodedInt(row.GetDisplayValue("rawStatus"));

                if ((status == AppointmentStatus.Assignment) ||
                    (status == AppointmentStatus.AssignmentSeen) ||
                    (status == AppointmentStatus.Booking) ||
                    (status == AppointmentStatus.BookingMoved) ||
                    (status == AppointmentStatus.BookingSeen) ||
                    (status == AppointmentStatus.BookingMovedSeen) ||
                    (status == AppointmentStatus.BookingDeleted) ||
                    (status == AppointmentStatus.BookingDeclined) ||
                    (status == AppointmentStatus.NotStarted))
                {
                    // A rule id of 0 marks a non-recurring appointment. Such rows fall through and
                    // are added unchanged.
                    if (recurrenceRuleId != 0)
                    {
                        ArchiveInvitationRow entryInDictionary;

                        if (notSeenBefore.TryGetValue(recurrenceRuleId, out entryInDictionary))
                        {
                            DateTime storedDate = CultureDataFormatter.ParseEncodedDate(entryInDictionary.GetDisplayValue("date"));
                            DateTime newDate = CultureDataFormatter.ParseEncodedDate(row.GetDisplayValue("date"));

                            // For example, with today the 5th and the stored row on the 10th, a
                            // row on the 8th replaces it and a row on the 3rd does not. A first
                            // stored row dated in the past is never replaced, because any later
                            // row would have to be both earlier than it and not before today.
                            if (newDate < storedDate && newDate >= DateTime.Today)
                            {
                                // new date is older but still later than today - replace the dictionary entry.
                                notSeenBefore[recurrenceRuleId] = row;
                                continue;
                            }

                            continue; // no action - this is a duplicate.
                        }
                        else
                        {
                            notSeenBefore.Add(recurrenceRuleId, row);
                            continue;
                        }
                    }
                }

                retVal.Add(row);
            }

            // Add accept-reject all flags
            foreach (ArchiveInvitationRow row in notSeenBefore.Values)
            {
                // Only the collapsed representatives carry this link hint; rows passed through one
                // by one do not.
                row.AddLinkHint("acceptrejectall=true");
            }

            retVal.AddRange(notSeenBefore.Values);
        }

        protected override string[] AdditionalDesiredColumns
        {
            get
            {
                // recurrenceRuleId, rawStatus and date feed FilterRecurrenceRows, invitationStatus
                // feeds the status filter, and associateId feeds the not-seen-by-me check.
                return new string[] { "recurrenceRuleId", "rawStatus", "date", "invitationStatus", "associateId" };
            }
        }

        /// <summary>
        /// Works on a copy, so the caller's array stays as it was given while restrictions are
        /// extracted and dropped through the ref parameter.
        /// </summary>
        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            ArchiveRestrictionInfo[] workRestrictions = new ArchiveRestrictionInfo[restrictions.Length];
            restrictions.CopyTo(workRestrictions, 0);

            _statusRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction("invitationStatus", ref workRestrictions);
            if (_statusRestriction != null)
            {
                // SetDesiredColumns is given the text status column.
                SetDesiredColumns("invitationStatus"); // default desired column is the icon, but when we have a restriction (contains/not contains) we will use the text instead.
            }

            // The two not-seen flags are only ever set here and never reset. A later call without
            // this restriction therefore keeps the earlier values.
            ArchiveRestrictionInfo colFollowUpRestriction = ArchiveRestrictionInfo.ExtractAndDropRestriction(_colInvitationStatusNotSeenByMe.Name, ref workRestrictions);
            if (colFollowUpRestriction != null)
            {
                _bStatusNotSeenByMeAssigned = true;
                _bStatusNotSeenByMeValue = colFollowUpRestriction.GetBoolValue(0);
            }

            return base.SetRestriction(workRestrictions);
        }

        /// <summary>
        /// This passes only an associateId equality restriction. As a side effect,
        /// _statusRestriction is cleared to null on the way through.
        /// </summary>
        public void SetAssociateId(int associateId)
        {
            SetRestriction(new ArchiveRestrictionInfo("associateId", "=", associateId.ToString()));
        }
        /// <summary>
        /// Used only as the restriction key that SetRestriction extracts, and is never mapped to a
        /// query field here.
        /// </summary>
        protected ArchiveColumnInfo _colInvitationStatusNotSeenByMe = new ArchiveColumnInfo("notSeenByMe", "notSeenByMe", "Invitation not seen by me", "bool", false, false, "3c", "bool");

        /// <summary>
        /// GetResultData checks the "repeating" entity and aligns columns itself, so the base class
        /// does neither; paging and sorting are left to the base.
        /// </summary>
        protected override bool BaseClassShouldFilterEntities
        {
            get { return false; }
        }

        protected override bool BaseClassShouldFilterColumns
        {
            get { return false; }
        }

        protected override bool BaseClassShouldPage
        {
            get { return true; }
        }
        protected override bool BaseClassShouldSort
        {
            get { return true; }
        }
    }
}
