using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities
{
    /// <summary>A container for storing the meeting/booking matrix.</summary>
    public sealed partial class AppointmentMatrix : NestedPersist
    {
        /// <summary>
        /// Removes one or more dates from the matrix.
        /// </summary>
        /// <param name="dates"></param>
        public void RemoveDate(params DateTime[] dates)
        {
            // In "This" update mode only the single occurrence is being edited, so the set of
            // dates is left untouched and the call is silently ignored.
            if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
            {
                return;
            }

            DemandOwnership(OwnershipIndex.OwnerSecretary);
            LoadChildren();
            RemoveDate(Array.ConvertAll(dates, date => new RecurrenceDate { Date = date }));
        }


        /// <summary>
        /// Adds one or more dates to the matrix.
        /// </summary>
        /// <param name="dates">The dates to add.</param>
        public void AddDate(params RecurrenceDate[] dates)
        {
            // Changing the date set only makes sense for the whole series; in "This" mode the call
            // does nothing.
            if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
            {
                return;
            }

            DemandOwnership(OwnershipIndex.OwnerSecretary);
            LoadChildren();

            // Checks the main booking and the current items before and after the change, so a
            // broken state is caught both on entry and after the changes.
            Diagnostic.Diagnose(s =>
            {
                ValidateMainBooking(s);
                ValidateCurrentItems(s);
            });


            foreach (RecurrenceDate date in dates)
            {
                // Restoring beats recreating: the moved-back rows keep their identity and
                // participant data instead of becoming duplicate new appointments for the same
                // date.
                if (_removedMatrix.ContainsRow(date))
                {
                    // An item moves back only if it has a row and its participant is still a
                    // column of the live matrix; rows of participants removed since then stay in
                    // the removed matrix.
                    _removedMatrix.MoveItems(_matrix, _removedMatrix.GetRow(date),
                                             item => item != null
                                                     && item.Item != null
                                                     && _matrix.ContainsColumn(
                                                         item.ColumnKey),
                                             item =>
                                             BookingManager
                                                 .SetAppointmentToIncludedInParticipantList(
                                                     item.Item));

                    // The removed row is dropped only when every cell in it has been moved back;
                    // leftover cells must stay so they are still handled when saving.
                    if (!_removedMatrix.Exists(_removedMatrix.GetRow(date),
                                               item =>
                                               item != null && item.Item != null))
                    {
                        _removedMatrix.RemoveRow(date);
                    }
                    // else, there must be some seperated parts of the recurrence in the mix that shouldnt be added.
                }
                else
                {
                    Appointment newAppointment = RecurrenceManager
                        .CreateAppointmentForDate(_mainBooking, date);

                    AddAppointment(newAppointment);
                }
            }

            // Added dates are tracked separately from the matrix so the save step can tell new
            // occurrences from existing ones.
            _addedDates.AddRange(dates);

            // Keep the removed dates list up to date, so we can calculate if we move the recurrence rule or not.
            _removedDates.RemoveAll(date => dates.Contains(date));

            Diagnostic.Diagnose(s =>
            {
                ValidateMainBooking(s);
                ValidateCurrentItems(s);
            });
        }


        /// <summary>
        /// Removes one or more dates from the matrix.
        /// </summary>
        /// <param name="dates"></param>
        public void RemoveDate(params RecurrenceDate[] dates)
        {
            if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
            {
                return;
            }

            RemoveDatesForAllUpdateModes(dates);
        }


        /// <summary>
        /// Moves every filled cell of each date into the removed matrix, so the rows are marked as
        /// taken out of the participant list rather than deleted, and the row can be restored later
        /// by AddDate.
        /// </summary>
        private void RemoveDatesForAllUpdateModes(RecurrenceDate[] dates)
        {
            DemandOwnership(OwnershipIndex.OwnerSecretary);
            LoadChildren();

            Diagnostic.Diagnose(s =>
            {
                ValidateMainBooking(s);
                ValidateCurrentItems(s);
            });

            foreach (RecurrenceDate date in dates)
            {
                // Each moved row is marked as removed on behalf of the current appointment's
                // associate, so the removal is credited to whoever made the change.
                _matrix.MoveItems(_removedMatrix, _matrix.GetRow(date),
                                  item => item != null && item.Item != null, item =>
                                  BookingManager
                                      .SetAppointmentToRemovedFromParticipantList(item.Item,
                                                                                  _currentAppointment.Row
                                                                                      .AssociateId));

                // The row key is removed only after its items have moved; doing it first would
                // lose the cells that still hold rows.
                _matrix.RemoveRow(date);
                // A date can't be both added and removed; both lists are kept disjoint so the save
                // step sees only the net change.
                _addedDates.Remove(date);
                _removedDates.Add(date);

                Appointment app = null;
                // A current appointment that was never saved (IsNew) has no stored row to keep, so
                // it is dropped; saved ones stay so their removal can be persisted.
                if (_currentAppointments.TryGetValue(date, out app) && app.IsNew)
                {
                    _currentAppointments.Remove(date);
                }
            }

            Diagnostic.Diagnose(s =>
            {
                ValidateMainBooking(s);
                ValidateCurrentItems(s);
            });
        }

        /// <summary>
        /// A property describes if the object is a booking, consisting of one or more appointments
        /// for multiple participants. It is false if there is only one participant
        /// and if this is removed from the list of participants.
        /// </summary>
        /// <see cref="BookingType"/>
        /// <see cref="IsBookingMaster"/>
        public bool IsBooking
        {
            // True if more than one distinct participant appears anywhere. The last clause covers
            // the case of one live column and one removed column with different associates: for
            // example A is left and B was removed, which still counts as a booking.
            get
            {
                return _removedMatrix.Width > 1
                       || _matrix.Width > 1 || _addedParticipants.Count > 1 ||
                       (_removedMatrix.Width == 1 &&
                        _matrix.Width == 1 &&
                        _removedMatrix.GetColumnKey(0).AssociateId !=
                        _matrix.GetColumnKey(0).AssociateId);
            }
        }

        /// <summary>
        /// The type of booking.
        /// </summary>
        /// <see cref="IsBooking"/>
        /// <see cref="IsBookingMaster"/>
        public BookingType BookingType
        {
            get
            {
                // A single live column means nobody else is invited, whether or not this is the
                // main booking.
                if (_matrix.Width == 1)
                {
                    return BookingType.None;
                }
                else if (_mainBooking == _currentAppointment)
                {
                    return BookingType.Owner;
                }
                else
                {
                    return BookingType.Participant;
                }
            }
        }

        /// <summary>
        /// Checks if the appointment is a booking master.
        /// </summary>
        /// <see cref="IsBooking"/>
        /// <see cref="BookingType"/>
        public bool IsBookingMaster
        {
            get
            {
                // A one-column booking (NotAnEnsembleOrJournalBooking) still counts as master
                // here, because once IsBooking holds, the only remaining participant is the
                // organiser.
                return IsBooking && (BookingType == BookingType.Owner ||
                                     BookingType == BookingType.None);
            }
        }

        /// <summary>
        /// Will it actually invite someone from outside CRM?
        /// </summary>
        public bool IsExternalInvitation
        {
            get
            {
                // An associate id of 0 marks a person outside CRM, either as the mother associate
                // of the current row or as the owner of the main booking.
                return IsBooking &&
                       (_currentAppointment.Row.MotherAssociateId == 0 ||
                        _mainBooking != null && _mainBooking.Row.AssociateId == 0);
            }
        }

        /// <summary>
        /// Retrieve an array of all the participants in the matrix.
        /// </summary>
        /// <returns>An array of <see cref="ParticipantInfo"/> classes for 
        /// each participant in the matrix.</returns>
        public ParticipantInfo[] GetParticipants()
        {
            return _matrix.GetColumnKeys();
        }

        /// <summary>
        /// Ensure that the participant has correct info. 
        /// </summary>
        /// <remarks>When UserParticipants are added with null values and none are Secretary,
        /// the appointment will be invisible after saving</remarks>
        public static void ValidateParticipant(params ParticipantInfo[] participants)
        {
            // Fills in missing ids on each participant in place. Associate, person and contact ids
            // are derived from each other, and an e-mail id is resolved when an invitation mail is
            // wanted.
            AssociateCache assocCache = AssociateCache.GetCurrent();

            foreach (ParticipantInfo participant in participants)
            {
                // Check that the three parameters are synced together.
                // If one exists, assume the others are right.
                if (participant.AssociateId > 0 && participant.PersonId == 0)
                {
                    participant.PersonId =
                        assocCache.GetAssociatePersonId(participant.AssociateId);
                }

                if (participant.AssociateId == 0 && participant.PersonId != 0)
                {
                    participant.AssociateId =
                        assocCache.GetPersonAssociateId(participant.PersonId);
                }

                // An associate that is not a diary owner can't own a calendar entry, so the
                // participant is treated as a person only by clearing AssociateId. The person id
                // is kept.
                if (participant.AssociateId != 0 && participant.PersonId != 0 &&
                    assocCache.IsAssociateTypeDiaryOwner(participant.AssociateId) == false)
                {
                    participant.AssociateId = 0; //internal person as a participant
                }

                // The contact comes from the associate when there is one; a person-only
                // participant reads it from the person row instead.
                if (participant.ContactId == 0 && participant.PersonId != 0)
                {
                    if (participant.AssociateId != 0)
                    {
                        participant.ContactId =
                            assocCache.GetAssociateContactId(participant.AssociateId);
                    }
                    else
                    {
                        participant.ContactId =
                            PersonRow.GetFromIdxPersonId(participant.PersonId).ContactId;
                    }
                }

                // Picks the person's address with the lowest Rank. If the person has no address,
                // mail sending is turned off so no invitation is queued without a recipient.
                if (participant.SendEmail && participant.EmailId == 0 && participant.PersonId > 0)
                {
                    //fetch valid eMail address for person
                    EmailRows.CustomSearch eMailSearch = new EmailRows.CustomSearch();
                    eMailSearch.Restriction =
                        eMailSearch.TableInfo.PersonId.Equal(S.Parameter(participant.PersonId));
                    eMailSearch.OrderBy.Add(eMailSearch.TableInfo.Rank, OrderBySortType.Ascending);
                    EmailRows eMails = eMailSearch.ToEmailRows();
                    if (eMails.Count > 0)
                    {
                        participant.EmailId = eMails[ 0 ].EmailId;
                    }
                    else
                    {
                        participant.SendEmail = false;
                    }
                }
            }
        }

        /// <summary>
        /// Update the associates to match the visible for status.
        /// </summary>
        private void UpdateVisibleFor()
        {
            if (_currentAppointment.VisibleForHelper.VisibleFor == Visibility.All)
            {
                return;
            }

            UserGroupCache groupCache = UserGroupCache.GetCurrent();
            AssociateCache assocs = AssociateCache.GetCurrent();
            switch (_currentAppointment.VisibleForHelper.VisibleFor)
            {
                case Visibility.All:
                {
                    break;
                }

                // The first employee participant other than the visibility owner decides the
                // outcome: with no group relation the appointment goes to Everyone; otherwise it
                // becomes Group and is rechecked by the recursive call, which runs the Group
                // branch.
                case Visibility.Associate:
                {
                    foreach (ParticipantInfo participant in _matrix.GetColumnKeys())
                    {
                        if (participant.AssociateId != 0 &&
                            participant.AssociateId !=
                            _currentAppointment.VisibleForHelper.AssociateId &&
                            assocs.GetAssociateType(participant.AssociateId) ==
                            AssociateType.Employee)
                        {
                            int groupId = 0;
                            if (groupCache.GetGroupRelationToUser(_currentAppointment
                                                                      .VisibleForHelper
                                                                      .AssociateId,
                                                                  participant.AssociateId,
                                                                  out groupId) ==
                                UserGroupCache.GroupRelation.NoGroupsInCommon)
                            {
                                _currentAppointment.VisibleForHelper.VisibleFor =
                                    Visibility.All;
                            }
                            else
                            {
                                _currentAppointment.VisibleForHelper.VisibleFor =
                                    Visibility.Group;
                                _currentAppointment.VisibleForHelper.GroupId = groupId;
                                UpdateVisibleFor();
                            }

                            // Only the first such participant is checked here; the recursive Group
                            // pass checks all the others.
                            break;
                        }
                    }

                    break;
                }

                case Visibility.Group:
                {
                    // there must be a common groups that everyone has access to
                    int ownerId = 0;
                    int assocIdToFindVisibleGroup = 0;
                    // When the current row has no associate (external) and the main booking has no
                    // owner either, the first employee participant is used as the owner. If none
                    // exists, ownerId stays 0.
                    if (_currentAppointment.Row.AssociateId == 0 && _mainBooking != null)
                    {
                        if (_mainBooking.Associate == null ||
                            _mainBooking.Associate.AssociateId == 0)
                        {
                            ParticipantInfo firstEmployeeParticipatingParticipant =
                                _matrix.GetColumnKeys().FirstOrDefault(potentialAssoc =>
                                                                           (potentialAssoc.
                                                                               AssociateId >
                                                                            0)
                                                                           && assocs
                                                                                  .GetAssociateType(potentialAssoc
                                                                                                        .
                                                                                                        AssociateId) ==
                                                                           AssociateType
                                                                               .Employee);

                            if (firstEmployeeParticipatingParticipant != null)
                            {
                                ownerId = firstEmployeeParticipatingParticipant.AssociateId;
                                assocIdToFindVisibleGroup = ownerId;
                            }
                        }
                        else
                        {
                            ownerId = _mainBooking.Associate.AssociateId;
                            assocIdToFindVisibleGroup =
                                _currentAppointment.VisibleForHelper.AssociateId;
                        }
                    }
                    else
                    {
                        ownerId = _currentAppointment.Row.AssociateId;
                        assocIdToFindVisibleGroup = _currentAppointment.VisibleForHelper.AssociateId;
                    }

                    // An owner with no groups (including ownerId 0) can't share a group with
                    // anyone, so the appointment falls back to Everyone.
                    IEnumerable<int> ownerGroups = groupCache.GetAllGroupsForAssociate(ownerId);
                    if (!ownerGroups.Any())
                    {
                        _currentAppointment.VisibleForHelper.VisibleFor = Visibility.All;
                        break;
                    }

                    // The intersection is narrowed one employee participant at a time. For
                    // example, owner groups {1,2,3}, participant A in {2,3} and participant B in
                    // {3,5} leave {3}.
                    Dictionary<int, int> commonGroups = ownerGroups.ToDictionary(g => g, g => g);
                    foreach (ParticipantInfo participant in _matrix.GetColumnKeys())
                    {
                        if (participant.AssociateId != 0 &&
                            participant.AssociateId != assocIdToFindVisibleGroup &&
                            assocs.GetAssociateType(participant.AssociateId) ==
                            AssociateType.Employee)
                        {
                            Dictionary<int, int> thisAssocCommonGroups =
                                new Dictionary<int, int>(commonGroups.Count);
                            foreach (int groupId in
                                groupCache.GetAllGroupsForAssociate(participant.AssociateId))
                            {
                                if (commonGroups.ContainsKey(groupId))
                                {
                                    thisAssocCommonGroups.Add(groupId, groupId);
                                }
                            }

                            commonGroups = thisAssocCommonGroups;
                            if (commonGroups.Count == 0) //we have a participant missing in all groups
                            {
                                _currentAppointment.VisibleForHelper.VisibleFor =
                                    Visibility.All;
                                // This break only leaves the participant loop; the check that
                                // follows is needed to stop the switch as well.
                                break;
                            }
                        }
                    }

                    if (commonGroups.Count == 0)
                    {
                        _currentAppointment.VisibleForHelper.VisibleFor = Visibility.All;
                        break;
                    }

                    // The group that is already set is kept when everyone shares it; failing that,
                    // the owner's first group; failing that, any common group.
                    if (commonGroups.ContainsKey(_currentAppointment.VisibleForHelper.GroupId))
                    {
                        _currentAppointment.VisibleForHelper.VisibleFor = Visibility.Group;
                        break;
                    }

                    if (commonGroups.ContainsKey(ownerGroups.First()))
                    {
                        _currentAppointment.VisibleForHelper.VisibleFor = Visibility.Group;
                        _currentAppointment.VisibleForHelper.GroupId = ownerGroups.First();
                        break;
                    }

                    // This only changes GroupId; VisibleFor is already Group in this branch.
                    foreach (int groupId in commonGroups.Keys)
                    {
                        _currentAppointment.VisibleForHelper.GroupId = groupId;
                        break; //get first from above
                    }

                    break;
                }
                case Visibility.Personal:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Set the participant list, overriding the current one.
        /// </summary>
        /// <param name="participants">The new participant list. You should include the 
        /// owner of the appointment as well.</param>
        public void SetParticipants(params ParticipantInfo[] participants)
        {
            // Only the main booking may change the participant list; on a participant's copy the
            // call is ignored without error.
            if (_currentAppointment != _mainBooking)
            {
                // changing participants is governed by the main booking. Just leave it.
                return;
            }

            DemandOwnership(OwnershipIndex.OwnerSecretary);
            LoadChildren();

            // Do a bit of magic here: remove the non existing people, add the new ones.
            List<ParticipantInfo> add = new List<ParticipantInfo>(participants.Length);
            List<ParticipantInfo> remove = new List<ParticipantInfo>(participants.Length);
            remove.AddRange(_matrix.GetColumnKeys());

            // The cell at [0, 0] belongs to the owner, who is never removed or added again even
            // when missing from the list passed in.
            ParticipantInfo ownerParticipant = this.GetParticipant(_matrix[ 0, 0 ].Item);
            foreach (ParticipantInfo participant in participants)
            {
                // Every participant passed in is validated and synced first, including those
                // already present, so mail settings from the new list are applied.
                UpdateParticipantInfo(participant);

                if (participant != ownerParticipant)
                {
                    if (_matrix.ContainsColumn(participant))
                    {
                        remove.Remove(participant);
                    }
                    else if (!add.Contains(participant))
                    {
                        add.Add(participant);
                    }
                }
            }

            if (remove.Contains(ownerParticipant))
            {
                remove.Remove(ownerParticipant);
            }

            // Removals run before additions, so someone removed and re-added in one call is
            // restored from the removed matrix rather than getting a new column.
            RemoveParticipant(remove.ToArray());
            AddParticipant(add.ToArray());
        }


        /// <summary>
        /// Update the participant info of an individual user.
        /// </summary>
        public void UpdateParticipantInfo(ParticipantInfo participant)
        {
            ValidateParticipant(participant);
            bool isInCurrentBooking = _matrix.ContainsColumn(participant);
            bool isInRemovedMatrix = _removedMatrix.ContainsColumn(participant);
            if (isInCurrentBooking)
            {
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in
                    _matrix.GetColumn(participant))
                {
                    if (item != null)
                    {
                        item.ColumnKey.EmailId = participant.EmailId;
                        item.ColumnKey.SendEmail = participant.SendEmail;
                        item.ColumnKey.InvitationStatus = participant.InvitationStatus;

                        if (item.Item != null)
                        {
                            int oldEmailId = item.Item.EmailId;
                            // A row keeps a mail id only while sending is enabled; 0 means no mail
                            // is sent.
                            int newEmailId = participant.SendEmail ? participant.EmailId : 0;

                            // Only a change from no mail to mail queues an invitation; changing
                            // from one address to another does not send again.
                            if (oldEmailId == 0 && newEmailId > 0 &&
                                !_sendNewInvitations.Contains(participant))
                            {
                                _sendNewInvitations.Add(participant);
                            }

                            item.Item.EmailId = newEmailId;
                        }
                    }
                }
            }

            if (isInRemovedMatrix)
            {
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in
                    _removedMatrix.GetColumn(participant))
                {
                    if (item != null)
                    {
                        item.ColumnKey.EmailId = participant.EmailId;
                        item.ColumnKey.SendEmail = participant.SendEmail;
                        item.ColumnKey.InvitationStatus = participant.InvitationStatus;
                        if (item.Item != null)
                        {
                            item.Item.EmailId = participant.SendEmail ? participant.EmailId : 0;
                        }
                    }
                }
            }

            // A participant not yet in either matrix is new, so is queued for an invitation.
            if (!isInCurrentBooking && !isInRemovedMatrix &&
                !_sendNewInvitations.Contains(participant))
            {
                _sendNewInvitations.Add(participant);
            }
        }

        /// <summary>
        /// Add one or more participants to the matrix.
        /// </summary>
        public void AddParticipant(params ParticipantInfo[] participants)
        {
            DemandOwnership(OwnershipIndex.OwnerSecretary);
            LoadChildren();

            foreach (ParticipantInfo participant in participants)
            {
                // If we are going to add someone we previously removed, then all we
                // should do is moving the items back and set them up again for addition.
                if (_removedMatrix.ContainsColumn(participant))
                {
                    // Only cells for dates that still exist in the live matrix are brought back,
                    // and the mail id is set again from the current participant settings.
                    _removedMatrix.MoveItems(_matrix, _removedMatrix.GetColumn(participant),
                                             item => item != null
                                                     && item.Item != null
                                                     && _matrix.ContainsRow(
                                                         item.RowKey),
                                             item =>
                                             {
                                                 item.Item.EmailId = participant.SendEmail
                                                                         ? participant.EmailId
                                                                         : 0;
                                                 BookingManager
                                                     .SetAppointmentToIncludedInParticipantList(
                                                         item.Item);
                                             });

                    // The removed column is dropped only once it is empty; cells for dates that
                    // have since been removed stay behind.
                    if (!_removedMatrix.Exists(_removedMatrix.GetColumn(participant),
                                               item =>
                                               item != null && item.Item != null))
                    {
                        _removedMatrix.RemoveColumn(participant);
                    }

                    // else, there must be some seperated parts of the recurrence in the mix that shouldnt be added.
                }
                else
                {
                    ValidateParticipant(participant);
                    _matrix.AddColumn(participant);
                }
            }

            // All participants passed in are recorded as added, restored ones included, and
            // visibility is then widened so they can see the appointment.
            _addedParticipants.AddRange(participants);
            UpdateVisibleFor();
        }

        /// <summary>
        /// Checks if this participant info is already in this matrix.
        /// </summary>
        /// <param name="participant"></param>
        /// <returns></returns>
        public bool HasParticipant(ParticipantInfo participant)
        {
            return _matrix.ContainsColumn(participant);
        }


        /// <summary>
        /// Removes one or more participants from the matrix.
        /// </summary>
        public void RemoveParticipant(params ParticipantInfo[] participants)
        {
            RemoveParticipant(false, participants);
        }


        /// <summary>
        /// Moves each participant's filled cells to the removed matrix and marks them removed on
        /// behalf of the current associate. When bForceRemove is set, the rows are also flagged for
        /// deletion rather than kept as removed.
        /// </summary>
        private void RemoveParticipant(bool bForceRemove, params ParticipantInfo[] participants)
        {
            DemandOwnership(OwnershipIndex.OwnerSecretary);
            LoadChildren();

            foreach (ParticipantInfo participant in participants)
            {
                Diagnostic.Diagnose(d =>
                {
                    d.AssertNotNull(participant, "No participant provided.");
                    // Column 0 is the owner, so a valid index here must be greater than zero.
                    d.Assert(_matrix.GetColumnIndex(participant) > 0,
                             "Trying to remove the owner or a non valid participant.");
                });

                _matrix.MoveItems(_removedMatrix, _matrix.GetColumn(participant),
                                  item => item != null && item.Item != null, item =>
                                  {
                                      item.Item.EmailId = participant.SendEmail
                                                              ? participant.EmailId
                                                              : 0;
                                      BookingManager
                                          .SetAppointmentToRemovedFromParticipantList(item.Item,
                                                                                      _currentAppointment.Row
                                                                                          .AssociateId);
                                      if (bForceRemove)
                                      {
                                          item.Item.IsMarkedForDelete = true;
                                      }
                                  });

                _matrix.RemoveColumn(participant);
                _addedParticipants.Remove(participant);
            }

            // With only the owner left the appointment is no longer a booking, so its link to a
            // mother appointment is cleared.
            if (_matrix.Width == 1)
            {
                _currentAppointment.MotherId = 0;
            }

            Diagnostic.Diagnose(d => d.Assert(_matrix.Width > 0,
                                              "There are no participants left."));
        }

        /// <summary>
        /// A convenience method to do an operation on the enitre list of recurring nodes.
        /// </summary>
        /// <param name="appointmentId">Associate id of the node to start with.</param>
        /// <param name="recurrenceUpdateMode"></param>
        /// <param name="operationOnFirst">The operation to execute on the first node. Usually
        /// for the current, selected node.</param>
        /// <param name="operationOnConsecutive">The operation to execute on al the consecutive later nodes.</param>
        /// <remarks>This method doesn't take separated nodes into account. It just modifies all
        /// that are created through the recurrence rule and the ones prior to the supplied node.</remarks>
        public static void ModifyOnRows(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode,
                                        RowModification operationOnFirst,
                                        RowModification operationOnConsecutive)
        {
            // Runs operationOnFirst on the given row. In ThisAndConsecutive mode it also runs
            // operationOnConsecutive on every later row of the same recurrence rule and owner, and
            // saves them all in one batch. In any other mode, or with no rule, only the first row
            // is saved.
            AppointmentRow select = new AppointmentRow.IdxAppointmentId(appointmentId);
            operationOnFirst(select);
            if (recurrenceUpdateMode == RecurrenceUpdateMode.ThisAndForward &&
                select.RecurrenceRuleId > 0)
            {
                AppointmentRows.CustomSearch csearch = new AppointmentRows.CustomSearch();

                // External rows have no associate, so the series is matched on the person id
                // instead.
                if (select.AssociateId == 0) //external appointment
                {
                    csearch.Restriction = csearch.TableInfo.RecurrenceRuleId
                        .Equal(select.RecurrenceRuleId)
                        .And(csearch.TableInfo.PersonId.Equal(select.PersonId))
                        .And(csearch.TableInfo.DoBy.GreaterThan(select.DoBy));
                }
                else
                {
                    csearch.Restriction = csearch.TableInfo.RecurrenceRuleId
                        .Equal(select.RecurrenceRuleId)
                        .And(csearch.TableInfo.AssociateId.Equal(select.AssociateId))
                        .And(csearch.TableInfo.DoBy.GreaterThan(select.DoBy));
                }

                // Assigning the search to AppointmentRows runs the query.
                AppointmentRows later = csearch;
                foreach (AppointmentRow row in later)
                {
                    operationOnConsecutive(row);
                }

                later.Add(
                    select); // We need to save the selected one as well as we might have changed ConfidentialId in operationOnFirst above
                later.Save();
            }
            else
            {
                select.Save();
            }
        }

        /// <summary>
        /// Sets the seen of flag of the current participant. If this is an appointment
        /// which is recurring, then also the recurring appointments will be changed.
        /// </summary>
        public void SetSeen()
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);

            ParticipantInfo participant = this.GetParticipant(_currentAppointment.Row);
            DoWhileIgnoringAutoRecurrence(() =>
            {
                // Only later rows whose status is similar to the current one are marked as seen,
                // so rows that have already been answered differently are left as they are.
                AppointmentStatus orgStatus = _currentAppointment.Status;
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> itemInfo in
                    _matrix.GetColumn(participant))
                {
                    if (BookingManager.IsAppointmentStatusSimilar(orgStatus, itemInfo.Item.Status))
                    {
                        BookingManager.SetSeen(itemInfo.Item);
                    }
                }
            });
        }

        /// <summary>
        /// Sets the seen flag of the appointment and, depending on the update mode, of its consecutive recurrences.
        /// </summary>
        /// <remarks>This will not produce ODOS for resources.</remarks>
        public static void SetSeen(int appointmentId,
                                   RecurrenceUpdateMode recurrenceUpdateMode)
        {
            // The consecutive operation reads orgStatus, which is only assigned by the first
            // operation; ModifyOnRows always runs the first one before the later ones.
            AppointmentStatus orgStatus = AppointmentStatus.UnknownOrPostIt;
            ModifyOnRows(appointmentId, recurrenceUpdateMode, apt =>
            {
                orgStatus = apt.Status;
                BookingManager.SetSeen(apt);
            }, delegate(AppointmentRow row)
            {
                if (BookingManager.IsAppointmentStatusSimilar(orgStatus, row.Status))
                {
                    BookingManager.SetSeen(row);
                }
            });
        }

        /// <summary>
        /// Set current participant to cancel.
        /// </summary>
        public void Cancel(ParticipantInfo participantInfo)
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);
            LoadChildren();

            // Every filled cell of the participant is set to cancelled-acknowledged, whatever its
            // current status.
            DoWhileIgnoringAutoRecurrence(() =>
            {
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> appRow in
                    _matrix.GetColumn(participantInfo))
                {
                    if (appRow.Item != null)
                    {
                        appRow.Item.Status = AppointmentStatus.CancelledAcknowledged;
                    }
                }
            });
        }

        /// <summary>
        /// Sets the acceptance status of the current participant to reject.
        /// </summary>
        /// <param name="rejectReason"></param>
        public void Reject(string rejectReason)
        {
            Reject(this.GetParticipant(_currentAppointment.Row), rejectReason);
        }

        /// <summary>
        /// Sets the acceptance status of the current participant to reject. Prepare for sending email 
        /// invitation for reschedule.
        /// </summary>
        /// <param name="rejectReason"></param>
        public void RejectWithEmailConfirmation(string rejectReason)
        {
            ParticipantInfo rejectingParticipant = this.GetParticipant(_currentAppointment.Row);
            // The participant is recorded for the confirmation mail before any status changes.
            AddRejectingParticipant(rejectingParticipant, rejectReason);
            Reject(rejectingParticipant, rejectReason);
        }

        /// <summary>
        /// Sets the acceptance status of a participant to reject.
        /// </summary>
        /// <param name="participantInfo"></param>
        /// <param name="rejectReason"></param>
        public void Reject(ParticipantInfo participantInfo, string rejectReason)
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);

            DoWhileIgnoringAutoRecurrence(() =>
            {
                // The first cell's status is captured before it is rejected; later cells are
                // rejected only when they had a similar status to begin with.
                bool first = true;
                AppointmentStatus startStatus = AppointmentStatus.UnknownOrPostIt;

                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> appRow in
                    InnerMatrix.GetColumn(participantInfo))
                {
                    if (first)
                    {
                        // Unlike Cancel, there is no null check on the item here; every cell in
                        // the column is expected to hold a row.
                        startStatus = appRow.Item.Status;
                        BookingManager.RejectAppointment(appRow.Item, rejectReason);
                        first = false;
                    }
                    else
                    {
                        if (BookingManager.IsAppointmentStatusSimilar(startStatus,
                                                                      appRow.Item.Status))
                        {
                            BookingManager.RejectAppointment(appRow.Item, rejectReason);
                        }
                    }
                }
            });
        }

        /// <summary>
        /// Set the acceptance status to reject for a date of a particular participant without changing any
        /// of the other recurrences.
        /// </summary>
        public void Reject(ParticipantInfo participantInfo, RecurrenceDate date,
                           string rejectReason)
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);

            DoWhileIgnoringAutoRecurrence(() =>
            {
                // Only this one cell is changed; no other occurrence is compared or updated.
                BookingManager.RejectAppointment(InnerMatrix[ participantInfo, date ],
                                                 rejectReason);
            });
        }

        /// <summary>
        /// Change the acceptance status of the appointment and, depending on the update mode, of its
        /// consecutive recurrences to rejected.
        /// </summary>
        public static void Reject(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode, string rejectReason)
        {
            // The first row's status, read before rejecting it, decides which later rows are
            // rejected too.
            AppointmentStatus orgStatus = AppointmentStatus.UnknownOrPostIt;
            ModifyOnRows(appointmentId, recurrenceUpdateMode, apt =>
            {
                orgStatus = apt.Status;
                BookingManager.RejectAppointment(apt, rejectReason);
            }, row =>
            {
                if (BookingManager.IsAppointmentStatusSimilar(orgStatus, row.Status))
                {
                    BookingManager.RejectAppointment(row, rejectReason);
                }
            });
        }

        /// <summary>
        /// Sets the acceptance status of the current participant to accepted.
        /// </summary>
        public void Accept()
        {
            Accept(this.GetParticipant(_currentAppointment.Row));
        }

        /// <summary>
        /// Sets the acceptance status of the current participant to accepted. Prepare for sending email invitation for confirmation.
        /// </summary>
        public void AcceptWithEmailConfirmation()
        {
            ParticipantInfo pInfo = this.GetParticipant(_currentAppointment.Row);
            // The participant is recorded for the confirmation mail before the acceptance is
            // applied.
            AddAcceptingParticipant(pInfo);
            Accept(pInfo);
        }
    }
}
