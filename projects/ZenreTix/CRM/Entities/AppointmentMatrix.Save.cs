/*
 * Persists an appointment matrix, a grid of appointment rows keyed by participant (column) and
 * recurrence date (row), through the nested-persist phases OnPreIdUpdate, OnPrimaryKeyRequest,
 * OnPrimaryKeyUpdate, OnIdUpdate, OnSave and OnSaved. Each phase calls IterateForNestedPersist
 * with three callbacks. One handles the current participant's appointment on a date, one handles
 * every other participant's cell, and one handles each cell moved to the removed matrix. The
 * phases share _matrix, _removedMatrix, _visibleForRecords and _currentAppointments, and the
 * recurrence-break flags that OnPreIdUpdate sets. Save wraps base.Save with video-meeting
 * notifications and rethrows e-mail failures, and separate entry points delete or trim invitation
 * matrices that invitees declined.
 */
using System;
using System.Collections.Generic;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Threading;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities
{
    public sealed partial class AppointmentMatrix : NestedPersist
    {
        /// <summary>
        /// Gets the object that is main participant for the specified date.
        /// </summary>
        private MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> GetBookingMaster(RecurrenceDate date)
        {
            //First we search in the current matrix.
            //Then we search in the removed matrix.

            foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in _matrix.GetRow(date))
            {
                // Matrix cells can be empty, either as a null item or as an item whose row is
                // null, so both are skipped before any field is read.
                if (item != null && item.Item != null)
                {
                    // Because && binds tighter than ||, there are three accepted cases. The first
                    // is a row of the main booking's associate with no mother id (MotherId <= 0).
                    // The second is any row that is its own mother, for example AppointmentId 42
                    // with MotherId 42, whatever its associate. The third is a new row of the main
                    // booking's associate.
                    if (item.Item.AssociateId == _mainBooking.Row.AssociateId && item.Item.MotherId <= 0
                        || item.Item.MotherId == item.Item.AppointmentId && item.Item.MotherId > 0
                        || item.Item.AssociateId == _mainBooking.Row.AssociateId && item.Item.IsNew)
                    {
                        // The first qualifying cell in column order wins, so the column order
                        // decides between several candidates.
                        return item;
                    }
                }
            }

            // The Height and ContainsRow checks make sure GetRow is only asked for a date that the
            // removed matrix actually holds.
            if (_removedMatrix.Height > 0 && _removedMatrix.ContainsRow(date))
            {
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in _removedMatrix.GetRow(date))
                {
                    // In the removed matrix only a persisted row that is its own mother qualifies.
                    // New rows and the associate test from the first loop are not accepted here.
                    if (item != null && item.Item != null && item.Item.AppointmentId > 0 && item.Item.MotherId == item.Item.AppointmentId)
                    {
                        return item;
                    }
                }
            }
            // Reached when neither matrix holds a master for the date. IterateForNestedPersist
            // calls this method only when the current appointment is not itself the master.
            throw new SoIllegalOperationException("There are no bookingmaster for " + date.Date.ToLongDateString() + " in the matrix");
        }

        /// <summary>
        /// Callback for the current participant's appointment on one date. Returning false moves
        /// that participant's cell into the removed matrix.
        /// </summary>
        delegate bool CurrentNestedPersistIterator(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment);
        /// <summary>
        /// Callback for another participant's cell. Through the ref parameters it can replace or
        /// create the row and its visibility record, which the caller then registers. Returning
        /// false moves the cell into the removed matrix.
        /// </summary>
        delegate bool ChildNestedPersistIterator(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow item, ref VisibleForRow visibleFor);
        /// <summary>
        /// Callback for each non-empty cell of the removed matrix, given the visibility record
        /// stored for it, which may be null.
        /// </summary>
        delegate void RemovedNestedPersistIterator(AppointmentRow removedItem, VisibleForRow visibleFor);

        /// <summary>
        /// Walks the matrix row by row, handling the current participant's appointment first and
        /// then the other participants of that date, and finally walks the removed matrix. Cells
        /// moved out during the walk reach removedIterator in the same call.
        /// </summary>
        private void IterateForNestedPersist(CurrentNestedPersistIterator currentIterator, ChildNestedPersistIterator childIterator, RemovedNestedPersistIterator removedIterator)
        {
            // The consistency checks run inside Diagnostic.Diagnose and only when a booking master
            // exists, because ValidateMainBooking dereferences _mainBooking.
            if (!_isBookingMasterMissing)
            {
                Diagnostic.Diagnose(delegate(Diagnostic s)
                {
                    ValidateMainBooking(s);
                    ValidateCurrentItems(s);
                });
            }
            // The current participant's column key, used below to move the current cell out when
            // currentIterator returns false.
            ParticipantInfo currentParticipant = GetParticipant(_currentAppointment);
            for (int i = 0; i < _matrix.Height; i++)
            {
                RecurrenceDate rowKey = _matrix.GetRowKey(i);
                // Dates on which the current participant has no appointment are skipped entirely,
                // including the other participants' cells on those dates.
                if (_currentAppointments.ContainsKey(rowKey))
                {
                    Appointment current = _currentAppointments[rowKey];
                    // The current appointment counts as master when the matrix is not a booking,
                    // or the appointment is new, has no mother, or is its own mother. For example,
                    // a booking with AppointmentId 10 and MotherId 7 is not master, so the master
                    // is looked up with GetBookingMaster.
                    bool isCurrentBookingMaster = (!IsBooking || current.IsNew || current.MotherId <= 0 || (current.MotherId > 0 && current.MotherId == current.AppointmentId));
                    // The current appointment is handed to its callback before any other
                    // participant of the same date is visited.
                    bool removeCurrentBooking = currentIterator(isCurrentBookingMaster, IsBooking, rowKey, current);

                    // Other participants' cells are normally visited only when the current
                    // appointment is master. The external-invitation block below can force the
                    // visit.
                    bool changeToExchangeAppointment = isCurrentBookingMaster;

                    // For an external invitation edited through a booking other than the main one,
                    // changed link fields are copied onto the main booking so that the children
                    // follow it.
                    if (IsExternalInvitation && _currentAppointment != _mainBooking && _mainBooking != null)
                    {
                        // Comparing against the persisted values detects unsaved edits of the five
                        // links (task, project, sale, contact, person). One differing field is
                        // enough to trigger the copy.
                        if ((int)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.TaskIdx) != CurrentAppointmentRow.TaskIdx
                            || (int)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.ProjectId) != CurrentAppointmentRow.ProjectId
                            || (int)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.SaleId) != CurrentAppointmentRow.SaleId
                            || (int)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.ContactId) != CurrentAppointmentRow.ContactId
                            || (int)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.PersonId) != CurrentAppointmentRow.PersonId)
                        {
                            _mainBooking.Row.TaskIdx = CurrentAppointmentRow.TaskIdx;
                            _mainBooking.Row.ProjectId = CurrentAppointmentRow.ProjectId;
                            _mainBooking.Row.SaleId = CurrentAppointmentRow.SaleId;
                            _mainBooking.Row.ContactId = CurrentAppointmentRow.ContactId;
                            _mainBooking.Row.PersonId = CurrentAppointmentRow.PersonId;
                            // Child records are reloaded after the main booking's links change,
                            // and the flag below makes sure they are visited in this pass.
                            LoadChildren();
                            changeToExchangeAppointment = true;
                        }
                    }

                    if (changeToExchangeAppointment)
                    {
                        // When the current appointment is not master, the master row comes from
                        // GetBookingMaster, which throws if the date has none.
                        Appointment bookingMasterAppointment = isCurrentBookingMaster ? current : Appointment.FromAppointmentRow(GetBookingMaster(rowKey).Item);

                        for (int j = 0; j < _matrix.Width; j++)
                        {
                            ParticipantInfo participant = _matrix.GetColumnKey(j);
                            MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> matrixItem = _matrix[j, i];
                            // A cell is visited in two cases. In the first it is empty and its
                            // participant or date was added, so the callback can create the row.
                            // In the second it holds a row other than the current appointment's
                            // own row. Empty cells of unchanged participants and dates are left
                            // alone.
                            if (((matrixItem == null || matrixItem.Item == null) && (_addedParticipants.Contains(participant) || _addedDates.Contains(rowKey)))
                                || (matrixItem != null && matrixItem.Item != null && matrixItem.Item != current.Row))
                            {
                                Diagnostic.Diagnose(delegate(Diagnostic d)
                                {
                                    // A persisted row elsewhere in the date must not carry the
                                    // current appointment's id, which would mean the same record
                                    // is held by two instances.
                                    if (matrixItem != null && matrixItem.Item != null && matrixItem.Item.AppointmentId > 0)
                                    {
                                        d.Assert(matrixItem.Item.AppointmentId != current.Row.AppointmentId, "This is a current appointment with different instance, contact sdk@vendor.example");
                                    }
                                });
                                // item stays null for an empty cell, and the callback may then
                                // create a row through the ref parameter.
                                AppointmentRow item = null;
                                if (matrixItem != null)
                                {
                                    item = matrixItem.Item;
                                }
                                VisibleForRow visibleFor = null;
                                if (item != null)
                                {
                                    // Visibility records are keyed by the row instance, so a
                                    // replaced row must be re-keyed below.
                                    _visibleForRecords.TryGetValue(item, out visibleFor);
                                }
                                // The originals are kept so that a replacement or a new visibility
                                // record made by the callback can be detected afterwards.
                                AppointmentRow previousItem = item;
                                VisibleForRow visibleForRow = visibleFor;
                                bool bookingExists = childIterator(bookingMasterAppointment, participant, rowKey, ref item, ref visibleFor);
                                // A new or replaced row is handed to AddAppointment together with
                                // its visibility record, and the old row's entry is dropped from
                                // _visibleForRecords.
                                if (previousItem != item)
                                {
                                    AddAppointment(item, visibleFor);
                                    if (previousItem != null)
                                    {
                                        _visibleForRecords.Remove(previousItem);
                                    }
                                }
                                else
                                {
                                    // When the row is the same but the callback made a new
                                    // visibility record, the record is stored under that row.
                                    if (visibleForRow != visibleFor)
                                    {
                                        _visibleForRecords[item] = visibleFor;
                                    }
                                }
                                // A false result moves the cell into the removed matrix and clears
                                // it in the live matrix. That cell then reaches removedIterator at
                                // the end of this call.
                                if (!bookingExists)
                                {
                                    _removedMatrix[participant, rowKey] = _matrix[participant, rowKey];
                                    _matrix[participant, rowKey] = null;
                                }
                            }
                        }
                    }

                    // The current participant's cell is moved out only if it is actually present
                    // for this date.
                    if (!removeCurrentBooking && _matrix.Contains(currentParticipant, rowKey))
                    {
                        _removedMatrix[currentParticipant, rowKey] = _matrix[currentParticipant, rowKey];
                        _matrix[currentParticipant, rowKey] = null;
                    }
                }
            }

            // Each non-empty removed cell is passed on with its visibility record, or with null
            // when _visibleForRecords has none for it.
            foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> removedAppointment in _removedMatrix)
            {
                if (removedAppointment != null && removedAppointment.Item != null)
                {
                    VisibleForRow visibleFor = null;
                    _visibleForRecords.TryGetValue(removedAppointment.Item, out visibleFor);
                    removedIterator(removedAppointment.Item, visibleFor);
                }
            }
        }

        /// <summary>
        /// Checks that the main booking sits at column 0, row 0 of the matrix and that its date and
        /// participant agree with those keys.
        /// </summary>
        private void ValidateMainBooking(Diagnostic s)
        {
            // When the booking master is missing, the only rule is that no main booking may be
            // held.
            if (_isBookingMasterMissing)
            {
                if (_mainBooking != null)
                {
                    s.AssertNull(_mainBooking, "There are not supposed to be a main booking when it is missing.");
                }

                return;
            }

            // A current appointment that is marked for delete, or left out of the participant
            // list, has no main-booking layout to check.
            if (_currentAppointment.IsMarkedForDelete || !BookingManager.IsAppointmentIncludedInParticipantList(_currentAppointment.Row))
            {
                return;
            }


            // The main booking is expected in the first column and first row.
            MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> mainBooking = _matrix[0, 0];
            if (mainBooking == null || mainBooking.Item == null || mainBooking.Item != _mainBooking.Row)
            {
                s.Error("Inconsistent state on main booking!");
            }

            // The row's recurrence date must equal both the cell's row key and the matrix's first
            // row key.
            RecurrenceDate mainBookingRecDate = GetRecurrenceDate(mainBooking.Item);

            if (mainBookingRecDate != mainBooking.RowKey || mainBookingRecDate != _matrix.GetRowKey(0)) //the 1st matrix row !!
            {
                s.Error("Inconsistent date for main booking!");
            }

            ParticipantInfo mainBookingPartInfo = GetParticipant(mainBooking.Item);

            // The participant comparison is skipped when the main booking's participant has
            // AssociateId 0.
            if (mainBookingPartInfo.AssociateId != 0)
            {
                if (mainBookingPartInfo != mainBooking.ColumnKey || mainBookingPartInfo != _matrix.GetColumnKey(0))//the 1st matrix column !!
                {
                    s.Error("Inconsistent participant information on main booking!");
                }
            }

        }

        /// <summary>
        /// For each date where the current participant has a cell, checks that _currentAppointments
        /// holds the same row instance and that its DoBy falls on that date.
        /// </summary>
        private void ValidateCurrentItems(Diagnostic d)
        {
            ParticipantInfo participant = GetParticipant(_currentAppointment);
            foreach (RecurrenceDate date in _matrix.GetRowKeys())
            {
                if (_matrix.Contains(participant, date))
                {
                    AppointmentRow matrixItem = _matrix[participant, date];
                    Appointment currentItem = null;
                    if (!_currentAppointments.TryGetValue(date, out currentItem))
                    {
                        d.Error(string.Format("There are no value for date '{0}' in _currentAppointments", date.Date.ToString()));
                    }

                    if (currentItem.Row != matrixItem)
                    {
                        d.Error(string.Format("Appointment records for '{0}' differ between _currentAppointments and _matrix", date.Date.ToString()));
                    }

                    // Only the calendar dates are compared, so a different time of day on the same
                    // date passes.
                    if (currentItem.Row.DoBy.Date != date.Date.Date)
                    {
                        d.Error(string.Format("Appointment reocrd with key '{0}' has wrong date", date.Date.ToString()));
                    }
                }
            }
        }

        /// <summary>
        /// Prepares every row before ids are assigned. It decides whether the recurrence series is
        /// broken, fixes recurrence start and end dates, and sets placeholder mother ids and
        /// visibility records on all cells.
        /// </summary>
        protected override void OnPreIdUpdate()
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnPreIdUpdate")))
            {
                HandlePreviousRecurrences();
                UpdateVisibleFor();

                // Recurrence handling is skipped when only this occurrence is being updated or
                // when there is no booking master.
                if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && !_isBookingMasterMissing)
                {
                    // A changed recurrence pattern breaks the series once one or more earlier
                    // appointments exist.
                    if (_recurrenceManager.IsRecurrencePatternChanged)
                    {
                        // Change appointment to a single meeting if pattern changes and there are previous appointments
                        if (_previousAppointmentCount == PreviousAppointmentCount.Many || _previousAppointmentCount == PreviousAppointmentCount.One)
                        {
                            _bShouldBreakRecurrence = true;
                        }
                    }

                    if (_bShouldBreakRecurrence)
                    {
                        // Removing RecurrenceRuleId from the first booking when breaking the series, so other bookings can be deleted perhaps.
                        if (_previousAppointmentCount == PreviousAppointmentCount.One && _theFirstBookingInTheSeries != null)
                        {
                            // With exactly one earlier appointment, its rows lose their recurrence
                            // rule id and get their own pre-id step. OnPrimaryKeyRequest,
                            // OnPrimaryKeyUpdate, OnIdUpdate, OnSave and OnSaved later pass the
                            // same rows on under similar conditions.
                            foreach (AppointmentRow row in _theFirstBookingInTheSeries)
                            {
                                row.RecurrenceRuleId = 0;
                                row.OnPreIdUpdate();
                            }
                        }
                        else if (_previousAppointmentCount == PreviousAppointmentCount.Many)
                        {
                            // With many earlier appointments, the recurrence manager does the
                            // break.
                            _recurrenceManager.BreakRecurrence();
                        }
                    }
                    // The second argument tells the recurrence manager whether the
                    // previous-appointment count compares at or below One.
                    _recurrenceManager.PrepareForSave(IsRecurring, _previousAppointmentCount <= PreviousAppointmentCount.One);

                    // The rule's start and end dates are updated only when the current appointment
                    // is the main booking and has a recurrence rule.
                    if (_currentAppointment == _mainBooking && _currentAppointment.Row.RecurrenceRuleId > 0)
                    {
                        if (_previousAppointmentCount == PreviousAppointmentCount.Zero)
                        {
                            // With no earlier appointments the series starts on the first
                            // recurrence date. Otherwise it starts on the first earlier booking's
                            // DoBy.
                            _mainBooking.RecurrenceRule.StartDate = _recurrenceManager.Dates[0].Date; // OriginalStartDate
                        }
                        else if (_theFirstBookingInTheSeries != null && _theFirstBookingInTheSeries.Count > 0)
                        {
                            _mainBooking.RecurrenceRule.StartDate = _theFirstBookingInTheSeries[0].DoBy; // OriginalStartDate
                        }
                        
                        // Update cache RecurrenceRule object info
                        _mainBooking.RecurrenceRule.EndDate = _recurrenceManager.Dates[_recurrenceManager.Dates.Length - 1].Date + _mainBooking.EndDate.TimeOfDay;
                    }
                }

                // Callback for the current participant's appointment on each date.
                IterateForNestedPersist(delegate(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment)
                {
                    // Sentry checks are suspended while the mother id, recurrence rule and
                    // visibility are written.
                    using (appointment.Row.BeginIgnoreSentryCheck())
                    {
                        if (isBookingMaster)
                        {
                            // For a master booking the mother id is its own id, or -1 while the
                            // row is new (id 0). For a non-booking it is 0. For example, a new
                            // booking gets -1 and a persisted booking 55 gets 55. The -1 is
                            // replaced in OnIdUpdate, whose diagnostic asserts that none is left.
                            int motherId = isBooking ? (appointment.AppointmentId == 0 ? -1 : appointment.AppointmentId) : 0;
                            appointment.Row.MotherId = motherId;
                        }

                        // If the current booking's recurrence rule id has been deleted because of a recurrence rule
                        // change, we set the recurrence rule id on all bookings to the identity of the current
                        // booking if the selected recurrence option was "all".
                        if (IsRecurring)
                        {
                            // In a recurring matrix, the other masters share the current
                            // appointment's recurrence rule object, and a non-recurring matrix
                            // clears the rule on every current-participant appointment.
                            if (isBookingMaster && appointment != _currentAppointment)
                            {
                                appointment.RecurrenceRule = _currentAppointment.RecurrenceRule;
                            }
                        }
                        else
                        {
                            appointment.RecurrenceRule = null;
                        }

                        // Validation runs after the mother id and recurrence rule have been set,
                        // so it sees the final values.
                        BookingManager.ValidateAppointment(isBookingMaster, isBooking, appointment.Row);

                        //copy usersetting to the appointments that will be loaded from matrix
                        appointment.VisibleForHelper.VisibleFor = _currentAppointment.VisibleForHelper.VisibleFor;
                        appointment.VisibleForHelper.VisibleForId = _currentAppointment.VisibleForHelper.VisibleForId;
                        // The appointment's own pre-id step runs last, after all its fields have
                        // been adjusted.
                        appointment.OnPreIdUpdate();
                    }
                    // The callback returns true, so the current cell is never moved to the removed
                    // matrix here.
                    return true;

                },
                // A child row always leaves here with a visibility record, created if it was null, and
                // a missing row is made for an added participant or date. The ref parameters let the
                // caller register them.
                HandleParticipant,
                delegate(AppointmentRow removedItem, VisibleForRow visibleFor)
                {
                    // A removed row is given a visibility record if it has none. The record is
                    // stored back because VisibleForOnPreIdUpdate may create a new instance.
                    removedItem.OnPreIdUpdate();
                    VisibleForOnPreIdUpdate(removedItem, ref visibleFor);
                    _visibleForRecords[removedItem] = visibleFor;
                });
            }
        }

        /// <summary>
        /// Ensures the appointment has a visibility record, points it at the appointment and at the
        /// visibility table, and copies the current appointment's visibility settings onto it.
        /// </summary>
        private void VisibleForOnPreIdUpdate(AppointmentRow appointment, ref VisibleForRow visibleFor)
        {
            if (visibleFor == null)
            {
                visibleFor = VisibleForRow.CreateNew();
            }

            // A new appointment has id 0, so -1 is written as the record id until a real id
            // exists.
            int appointmentId = appointment.AppointmentId == 0 ? -1 : appointment.AppointmentId;
            visibleFor.RecordId = appointmentId;
            visibleFor.TableId = _visibleForTableNumber;
            _currentAppointment.VisibleForHelper.CopyVisibilityTo(visibleFor);
            visibleFor.OnPreIdUpdate();
        }

        /// <summary>
        /// Lets every row reserve its primary key. The child and removed callbacks call the
        /// visibility record directly, relying on OnPreIdUpdate having given each such row a
        /// record.
        /// </summary>
        protected override void OnPrimaryKeyRequest(PKContainer pkContainer)
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnPrimaryKeyRequest")))
            {
                // Unlike the later phases, this condition does not test _bShouldBreakRecurrence.
                if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && _previousAppointmentCount == PreviousAppointmentCount.One && _theFirstBookingInTheSeries != null)
                {
                    foreach (AppointmentRow row in _theFirstBookingInTheSeries)
                    {
                        row.OnPrimaryKeyRequest(pkContainer);
                    }
                }

                IterateForNestedPersist(delegate(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment)
                {
                    appointment.OnPrimaryKeyRequest(pkContainer);
                    return true;
                },
                delegate(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow item, ref VisibleForRow visibleFor)
                {
                    item.OnPrimaryKeyRequest(pkContainer);
                    visibleFor.OnPrimaryKeyRequest(pkContainer);
                    return true;
                },
                delegate(AppointmentRow removedItem, VisibleForRow visibleFor)
                {
                    removedItem.OnPrimaryKeyRequest(pkContainer);
                    visibleFor.OnPrimaryKeyRequest(pkContainer);
                });
            }
        }

        /// <summary>
        /// Passes the assigned primary keys back to the earlier-booking rows and to every cell and
        /// visibility record, through the same three callbacks as the other phases.
        /// </summary>
        protected override void OnPrimaryKeyUpdate(PKContainer pkContainer)
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnPrimaryKeyUpdate")))
            {
                if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && _bShouldBreakRecurrence && _previousAppointmentCount == PreviousAppointmentCount.One && _theFirstBookingInTheSeries != null)
                {
                    foreach (AppointmentRow row in _theFirstBookingInTheSeries)
                    {
                        row.OnPrimaryKeyUpdate(pkContainer);
                    }
                }

                IterateForNestedPersist(delegate(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment)
                {
                    appointment.OnPrimaryKeyUpdate(pkContainer);
                    return true;
                },
                delegate(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow item, ref VisibleForRow visibleFor)
                {
                    item.OnPrimaryKeyUpdate(pkContainer);
                    visibleFor.OnPrimaryKeyUpdate(pkContainer);
                    return true;
                },
                delegate(AppointmentRow removedItem, VisibleForRow visibleFor)
                {
                    removedItem.OnPrimaryKeyUpdate(pkContainer);
                    visibleFor.OnPrimaryKeyUpdate(pkContainer);
                });
            }
        }

        /// <summary>
        /// Persist all changed entities in the matrix (invoked by Data persisthandler).
        /// </summary>
        public override void Save()
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnIdUpdate")))
            {
                // Cleared first, so that only an e-mail failure raised during this save is
                // rethrown below.
                _sendEmailException = null;

                // These has to be done here, the superOBot lacks the supersession to set start time correctly.
                // We don't even have a complete support of startDate/doBy in this class either, I wonder
                // how some part of the system can make this semi-functional, albeit a bit mangled...
                if (CurrentAppointmentRow.IsNew)
                {
                    // A new appointment's OriginalStartDate is taken from its DoBy before anything
                    // is persisted.
                    CurrentAppointmentRow.OriginalStartDate = CurrentAppointmentRow.DoBy;
                }

                // The delete flag is read before base.Save. Deletions notify the video-meeting
                // service before saving, and other saves notify it afterwards.
                var isDeleted = CurrentAppointmentRow.IsMarkedForDelete;
                if (isDeleted)
                {
                    NotifyCentralServiceForVideoMeetings(true);
                }

                base.Save();

                if (!isDeleted)
                {
                    NotifyCentralServiceForVideoMeetings(false);
                }

                // An e-mail failure recorded during the save is rethrown after the save, wrapped
                // in SoException, and the field is cleared before the throw.
                if (_sendEmailException != null)
                {
                    //Edge case - currentAfter status code to be resetted
                    //If we make Validate take into account also forced request errors then this is not needed
                    var eToBeThrownAgain = _sendEmailException;
                    _sendEmailException = null;

                    throw new SoException(
                        "Failed to send e-mails for participants", 
                        eToBeThrownAgain);
                }
            }
        }

        /// <summary>
        /// Sends the notification only for qualifying appointments, through the static hook if it
        /// is set and otherwise through the default implementation.
        /// </summary>
        private void NotifyCentralServiceForVideoMeetings(bool isDeleted)
        {
            if (!ShouldNotifyCentralServices())
            {
                return;
            }

            var action = OnNotifyCentralServicesForVideoMeetings ?? NotifyCentralServiceForVideoMeetings_Impl;
            action(isDeleted);
        }

        /// <summary>
        /// Returns true only for a persisted appointment with a video-meeting id whose mother id is
        /// 0 or equal to its own id.
        /// </summary>
        private bool ShouldNotifyCentralServices()
        {
            if (CurrentAppointmentRow.AppointmentId == 0)
            {
                // newly created appointment - we don't have AppointmentId yet
                // so we can't do anything about it, and we will wait for the
                // user rights change - which will trigger the insert-or-update 
                // logic in the video meeting.
                return false;
            }

            if (string.IsNullOrWhiteSpace(CurrentAppointmentRow.CentralserviceVideomeetId))
            {
                // not a video meeting - do nothing
                return false;
            }

            if (CurrentAppointmentRow.MotherId == 0)
            {
                // single (first booking?) - no mother, we're the mother
                return true;
            }

            if (CurrentAppointmentRow.AppointmentId == CurrentAppointmentRow.MotherId)
            {
                // recurring meeting mother booking. Same:">" we are the mother.
                return true;
            }

            // it's an occurrence (etc) - we're not interested.
            return false;
        }

        /// <summary>
        /// This delegate value should be set by OData server as soon as possible during startup.
        /// When it is not set, <see cref="NotifyCentralServiceForVideoMeetings_Impl(bool)"/> is used.
        /// It is only executed during AppointmentMatrix.Save invocation.
        /// </summary>
        public static System.Action<bool> OnNotifyCentralServicesForVideoMeetings { get; set; }

        /// <summary>
        /// The default action to notify central services.
        /// </summary>
        private void NotifyCentralServiceForVideoMeetings_Impl(bool isDeleted)
        {
            // The helper, the iCalendar data and the token are built on the calling thread. Only
            // the service call runs on the background thread named "VideoMeetingUpdate". The
            // lambda reads CurrentAppointmentRow when it runs, not when it is scheduled.
            var vmHelper = new VideoMeetingHelper();
            var icsData = iCalendarUtility.CreateIcalFromAppointmentUpdate(CurrentAppointmentRow.AppointmentId, isDeleted);
            var jwtToken = HttpHelper.GenerateToken(HttpHelper.HttpServiceJwtConfig.VideoMeetings);
            ThreadManager.StartNew(() =>
            {
                vmHelper.CreateVideoMeetingFromAppointment(CurrentAppointmentRow.CentralserviceVideomeetId, icsData, jwtToken, CurrentAppointmentRow.AppointmentId);
            }, "VideoMeetingUpdate");
        }

        /// <summary>
        /// Delete appointments created with invitationMatrix to avoid cluttering.
        /// This method is intended to be run when user hits cancel on appointment edit form.
        /// </summary>
        public void DeleteUnusedInvitationMatrix(bool allowCheckOnMainBooking = false)
        {
            // Acts only when the main booking row has AssociateId 0, and only when the current
            // appointment is not the main booking unless allowCheckOnMainBooking is set.
            if (this.MainBookingRow != null && this.MainBookingRow.AssociateId == 0 && (_currentAppointment.AppointmentId != _mainBooking.AppointmentId || allowCheckOnMainBooking))
            {
                // For a single appointment the matrix is reloaded around the main booking. It is
                // deleted when no associate participant remains who has not declined or cancelled.
                // For example, two associates who both declined lead to deletion, while one who
                // accepted keeps it.
                if (!IsRecurring)
                {
                    bool deleteMatrix = true;
                    _currentAppointment = _mainBooking;
                    LoadMatrix(_currentAppointment);
                    foreach (ParticipantInfo pInfo in GetParticipants())
                    {
                        if (pInfo.AssociateId != 0 && pInfo.InvitationStatus != InvitationStatus.Declined && pInfo.InvitationStatus != InvitationStatus.Cancelled)
                        {
                            deleteMatrix = false;
                            break;
                        }
                    }
                    if (deleteMatrix)
                    {
                        // Participant e-mails are turned off before Delete, so that removing the
                        // unused matrix sends none.
                        _sendEmailToParticipants = false;
                        this.Delete();
                        return;
                    }
                }
                else
                {
                    // A recurring matrix is not deleted as a whole. Only dates that no invitee
                    // still holds are removed.
                    RemoveDeclinedRecurringBookings();
                }
            }
        }

        //Remove bookings that invited associate has declined.
        private void RemoveDeclinedRecurringBookings()
        {
            //Load recurring matrix.
            _currentAppointment = _mainBooking;
            // Reloads the matrix and its children around the main booking. Every date still
            // relevant to no associate invitee is removed, except the mother booking's date, and
            // then the matrix is saved.
            ParticipantInfo participantInfo = GetParticipant(_currentAppointment);
            LoadMatrix(_currentAppointment);
            // The loaded flag is cleared so that LoadChildren reloads the child records for the
            // newly loaded matrix.
            _isChildRecordsLoaded = false;
            LoadChildren();

            // The mother id is looked up from the recurrence rule only once, when the first date
            // qualifies for removal.
            int mid = 0;
            List<RecurrenceDate> datesToRemove = new List<RecurrenceDate>();
            for (int i = 0; i < _matrix.Height; i++)
            {
                RecurrenceDate rowKey = _matrix.GetRowKey(i);
                bool deleteMatrix = true;
                if (_currentAppointments.ContainsKey(rowKey))
                {
                    for (int j = 0; j < _matrix.Width; j++)
                    {
                        ParticipantInfo participant = _matrix.GetColumnKey(j);
                        // Only participants with an associate decide whether a date is still in
                        // use.
                        if (participant.AssociateId > 0)
                        {
                            MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> matrixItem = _matrix[j, i];
                            if (matrixItem != null && matrixItem.Item != null)
                            {
                                AppointmentStatus status = matrixItem.Item.Status;
                                // A date stays when a row invited for this participant's person
                                // has a status other than declined or deleted.
                                if (matrixItem.Item.InvitedPersonId == participant.PersonId && status != AppointmentStatus.BookingDeclined && status != AppointmentStatus.BookingDeleted)
                                {
                                    //Appointment is still relevant for one of the participants.
                                    deleteMatrix = false;
                                    break;
                                }
                            }
                        }
                    }

                    if (deleteMatrix)
                    {
                        if (mid <= 0)
                        {
                            mid = AppointmentUtility.TryGetOfAppointmentIdFromRecurrenceId(MainBookingRow.RecurrenceRuleId);
                            if (mid <= 0)
                            {
                                // Returning here discards every date already collected, so nothing
                                // is removed when no mother booking can be found.
                                return; //No mother booking? we don't want to delete the entire matrix...
                            }
                        }
                        if (_matrix.Contains(participantInfo, rowKey))
                        {
                            //Don't delete the mother booking. This surely will the BE to issue deletions of the entire range.
                            AppointmentRow appointmentRow = _matrix[participantInfo, rowKey];
                            // The main booking's cell on a date is kept out of the removal when it
                            // is the mother booking.
                            if (appointmentRow == null || appointmentRow.AppointmentId != mid)
                            {
                                datesToRemove.Add(rowKey);
                            }
                        }
                    }
                }
            }
            // When dates were collected, e-mails are turned off, the dates are removed, the matrix
            // is compacted and Save persists the result.
            if (datesToRemove.Count > 0)
            {
                _sendEmailToParticipants = false;
                RemoveDatesForAllUpdateModes(datesToRemove.ToArray());
                _matrix.Compact();

                this.Save();
            }
        }

        /// <summary>
        /// Sets the final mother ids now that ids are assigned, and passes the id update to every
        /// cell, removed row and visibility record.
        /// </summary>
        protected override void OnIdUpdate()
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnIdUpdate")))
            {
                if (_bShouldBreakRecurrence && _recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && _previousAppointmentCount == PreviousAppointmentCount.One && _theFirstBookingInTheSeries != null)
                {
                    foreach (AppointmentRow row in _theFirstBookingInTheSeries)
                    {
                        row.OnIdUpdate();
                    }
                }

                IterateForNestedPersist(delegate(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment)
                {
                    using (appointment.Row.BeginIgnoreSentryCheck())
                    {
                        if (isBookingMaster)
                        {
                            // A master booking now becomes its own mother with its real id, and
                            // its MotherAssociateId is set to its own associate. A non-booking
                            // master gets 0.
                            int motherId = isBooking ? appointment.AppointmentId : 0;

                            appointment.Row.MotherId = motherId;
                            if (motherId > 0)
                            {
                                appointment.Row.MotherAssociateId = appointment.Row.AssociateId;
                            }
                        }

                        appointment.OnIdUpdate();
                    }

                    // Checks that no -1 placeholder from OnPreIdUpdate is left on the recurrence
                    // rule id or the mother id.
                    Diagnostic.Diagnose(delegate(Diagnostic d)
                    {
                        d.Assert(appointment.Row.RecurrenceRuleId != -1, "Wrong recurrence rule id");
                        d.Assert(appointment.Row.MotherId != -1, "Wrong mother id");
                    });

                    return true;

                },
                UpdateParticipantAppointment,
                delegate(AppointmentRow removedItem, VisibleForRow visibleFor)
                {
                    // Removed rows and their visibility records get the id update too, so their
                    // saved state carries the assigned ids.
                    removedItem.OnIdUpdate();
                    visibleFor.OnIdUpdate();
                });
            }
        }

        protected override void OnSave(ZenreTix.Data.SQL.BatchSave batchSave)
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnSave")))
            {
                // When participant e-mails are to be sent, the stored values of DoBy, EndDate,
                // Location and RecurrenceRuleId are captured before the save overwrites them.
                if (_sendEmailToParticipants)
                {
                    _preSaveCurrentAppointmentData = new AppointmentRecordData
                                                         {
                                                                 DoBy = (DateTime)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.DoBy),
                                                                 EndDate = (DateTime)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.EndDate),
                                                                 Location = (string)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.Location),
                                                                 RecurrenceRuleId = (int)CurrentAppointmentRow.GetPersistedFieldValue(CurrentAppointmentRow.AppointmentTableInfo.RecurrenceRuleId)
                                                         };
                    // The series' mother appointments are fetched by the current recurrence rule
                    // id before saving and kept in _recurrenceSeries.
                    _recurrenceSeries = AppointmentUtility.GetRecurringSeriesOnlyMotherAppointments(_currentAppointment.RecurrenceRule.RecurrenceRuleId); //If mother changes then the child booking's data is invalid
                }

                // The earlier-booking rows are added to the batch only when the series is being
                // broken.
                if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && _bShouldBreakRecurrence && _previousAppointmentCount == PreviousAppointmentCount.One && _theFirstBookingInTheSeries != null)
                {
                    foreach (AppointmentRow row in _theFirstBookingInTheSeries)
                    {
                        row.OnSave(batchSave);
                    }
                }

                // Every current appointment, child cell and removed row, each with its visibility
                // record, adds its statements to the same batch.
                IterateForNestedPersist(delegate(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment)
                {
                    appointment.OnSave(batchSave);
                    return true;
                },
                delegate(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow item, ref VisibleForRow visibleFor)
                {
                    item.OnSave(batchSave);
                    visibleFor.OnSave(batchSave);
                    return true;
                },
                delegate(AppointmentRow removedItem, VisibleForRow visibleFor)
                {
                    removedItem.OnSave(batchSave);
                    visibleFor.OnSave(batchSave);
                });
            }
        }

        /// <summary>
        /// Forwards the save result to every row. On success it also sends notifications and
        /// e-mails and clears the removed cells and change-tracking sets.
        /// </summary>
        protected override void OnSaved(bool bSucceeded)
        {
            using (SoTimer.Start(SoTimerType.Database, "AppointmentMatrix", new DeferredToString("OnSaved")))
            {
                if (bSucceeded)
                {
                    // The async master initialisation is waited on synchronously before the push
                    // notification is sent.
                    _currentAppointment.InitBookingMasterAsync().GetAwaiter().GetResult();
                    SendPushNotification();
                }

                if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && _bShouldBreakRecurrence && _previousAppointmentCount == PreviousAppointmentCount.One && _theFirstBookingInTheSeries != null)
                {
                    foreach (AppointmentRow row in _theFirstBookingInTheSeries)
                    {
                        row.OnSaved(bSucceeded);
                    }
                }

                IterateForNestedPersist(delegate(bool isBookingMaster, bool isBooking, RecurrenceDate date, Appointment appointment)
                {
                    appointment.OnSaved(bSucceeded);
                    return true;
                },
                delegate(Appointment bookingMaster, ParticipantInfo participant, RecurrenceDate date, ref AppointmentRow item, ref VisibleForRow visibleFor)
                {
                    item.OnSaved(bSucceeded);
                    visibleFor.OnSaved(bSucceeded);
                    return true;
                },
                delegate(AppointmentRow removedItem, VisibleForRow visibleFor)
                {
                    removedItem.OnSaved(bSucceeded);
                    visibleFor.OnSaved(bSucceeded);
                });

                // E-mails are sent only after a successful save and before the change-tracking
                // sets they may use are cleared.
                if (bSucceeded)
                {
                    SendEmail();

                    // The removed cells are collected first, so the removed matrix is not changed
                    // while it is being enumerated.
                    List<MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow>> toBeRemoved = new List<MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow>>();
                    foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in _removedMatrix)
                    {
                        if (item != null && item.Item != null)
                        {
                            toBeRemoved.Add(item);
                        }
                    }
                    foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in toBeRemoved)
                    {
                        _removedMatrix[item.ColumnKey, item.RowKey] = null;
                    }
                    // The null-conditional calls allow any of these sets to be unallocated.
                    // Clearing them makes the next save start with no pending changes.
                    _addedParticipants?.Clear();
                    _addedDates?.Clear();
                    _removedDates?.Clear();
                    _sendNewInvitations?.Clear();
                    _rejectReplyDict?.Clear();
                    _acceptReplies?.Clear();
                    _bShouldBreakRecurrence = false;
                }

                // The recurrence manager hears the result whether or not the save succeeded,
                // unless only this occurrence was updated.
                if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis)
                {
                    _recurrenceManager.OnSaved(bSucceeded, IsRecurring);
                }
            }
        }

        /// <summary>
        /// To determine whether the matrix is dirty, meaning that it must be saved.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // An empty cell counts as a change that must be saved, as does any dirty row. The
                // removed matrix is not consulted.
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> row in _matrix)
                {
                    if (row.Item == null || row.Item.IsDirty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Deletes the appointment booking info and sends a cancellation email.
        /// If the user isn't the booking master of the appointment only email is sent.
        /// </summary>
        public void DeleteWithEmail()
        {
            // A participant who is not the booking master is recorded as rejecting, with an empty
            // message, before the delete, so that a cancellation goes out for them.
            if (!IsBookingMaster)
            {
                ParticipantInfo participant = GetParticipant(_currentAppointment.Row);
                AddRejectingParticipant(participant, "");
            }
            Delete();
        }
    }
}
