using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Language;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// AppointmentMatrix represents a matrix of all appointments that affect eachother.
    ///
    /// You can use the "Accept" methods to acccept an appointment and all related appointments.
    /// </summary>
    public sealed partial class AppointmentMatrix : NestedPersist
    {
        #region Public Accept methods

        /// <summary>
        /// Accepts all appointments for the given participant.
        /// </summary>
        public void Accept(ParticipantInfo participantInfo)
        {
            // Each public mutator here makes its ownership demand before entering
            // DoWhileIgnoringAutoRecurrence, so the demand comes ahead of any BookingManager call.
            DemandOwnership(OwnershipIndex.ParticipantSecretary);
            DoWhileIgnoringAutoRecurrence(delegate
            {
                // Placeholder only: the first loop pass overwrites it before any comparison reads
                // it.
                AppointmentStatus statusToAccept = AppointmentStatus.NotStarted;
                bool justCurrent = true;
                // Walks the participant's column through InnerMatrix, which runs LoadChildren
                // first. The first item sets the reference status and is accepted unconditionally;
                // each later item is accepted only when BookingManager calls its status similar to
                // that reference. An empty column accepts nothing.
                foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in InnerMatrix.GetColumn(participantInfo))
                {
                    if (justCurrent)
                    {
                        // The status is read before AcceptAppointment runs, so later rows are
                        // compared with the first row's original status, not with its accepted
                        // one.
                        statusToAccept = item.Item.Status;
                        BookingManager.AcceptAppointment(item.Item);
                        justCurrent = false;
                    }
                    else if (BookingManager.IsAppointmentStatusSimilar(statusToAccept, item.Item.Status))
                    {
                        BookingManager.AcceptAppointment(item.Item);
                    }
                }

            });
        }

        /// <summary>
        /// Accepts one row in the matrix.
        /// </summary>
        public void Accept(ParticipantInfo participantInfo, RecurrenceDate date)
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);
            DoWhileIgnoringAutoRecurrence(delegate
            {
                // Accepts exactly one cell, with no status comparison against other dates or
                // participants; the indexer goes through InnerMatrix, so children are loaded
                // first.
                BookingManager.AcceptAppointment(InnerMatrix[participantInfo, date]);
            });
        }

        /// <summary>
        /// Accepts an appointment in the database. Will accept all rows allready inserted in the DB for provided rowId.
        /// </summary>
        /// <param name="appointmentId">The row id for the appointment row you want to accept.</param>
        /// <param name="recurrenceUpdateMode">How to accept rows in a matrix. This describes how the appointment was last edited by a user.</param>
        public static void Accept(int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode)
        {
            // Captured by both delegates. The second delegate compares against it, so it holds a
            // real status only once the first delegate has run; before that, comparisons are made
            // against UnknownOrPostIt.
            AppointmentStatus orgStatus = AppointmentStatus.UnknownOrPostIt;

            ModifyOnRows(appointmentId, recurrenceUpdateMode,
                delegate(AppointmentRow apt)
                {
                    // Read before AcceptAppointment changes the row, matching the instance Accept,
                    // which also compares against the pre-accept status.
                    orgStatus = apt.Status;
                    BookingManager.AcceptAppointment(apt);
                }
                ,
                delegate(AppointmentRow row)
                {
                    if (BookingManager.IsAppointmentStatusSimilar(
                        orgStatus,
                        row.Status
                        )
                       )
                    {
                        BookingManager.AcceptAppointment(row);
                    }
                }
                );
        }

        /// <summary>
        /// Accepts an rejected appointment
        /// </summary>
        public void AcceptRejectedAppointment()
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);
            DoWhileIgnoringAutoRecurrence(delegate
            {
                // The reference status is the current appointment's. Each entry in
                // _currentAppointments, one per recurrence date for the current participant, is
                // accepted only when its status is similar to it.
                AppointmentStatus orgStatus = _currentAppointment.Status;

                foreach (Appointment apt in _currentAppointments.Values)
                {
                    if (BookingManager.IsAppointmentStatusSimilar(orgStatus, apt.Status))
                    {
                        BookingManager.AcceptRejectedAppointment(apt.Row);
                    }
                }
            });
        }

        /// <summary>
        /// Accepts an rejected appointment.
        /// </summary>
        /// <param name="participantInfo">The participant informatation.</param>
        /// <param name="date">The date of the appointment.</param>
        public void AcceptRejectedAppointment(ParticipantInfo participantInfo, RecurrenceDate date)
        {
            DemandOwnership(OwnershipIndex.ParticipantSecretary);
            DoWhileIgnoringAutoRecurrence(delegate
            {
                BookingManager.AcceptRejectedAppointment(InnerMatrix[participantInfo, date]);
            });
        }

        #endregion

        #region Public Assing methods

        /// <summary>
        /// Assigns all current valid appointments in the appointment matrix to the given participant.
        /// </summary>
        public void AssignTo(ParticipantInfo participantInfo)
        {
            DemandOwnership(OwnershipIndex.OwnerSecretary);
            // Loads the other participants' rows first, so the column check below sees the full
            // matrix and not only the seed rows.
            LoadChildren();
            ValidateParticipant(participantInfo);

            // Column 0 is treated as the existing owner; here its key is only validated.
            ParticipantInfo oldParticipantInfo = _matrix.GetColumnKey(0);
            ValidateParticipant(oldParticipantInfo);

            //Assign to an associate that is already in the matrix.            
            if (_matrix.ContainsColumn(participantInfo))
            {
                // When the target already has a column in the matrix, RemoveParticipant is called
                // for it before any row is reassigned.
                RemoveParticipant(true, participantInfo);
            }

            DoWhileIgnoringAutoRecurrence(delegate
            {
                // Only the current participant's appointments, one per date, are reassigned, and
                // only those BookingManager still counts as included. Rows of other participants
                // are not touched here.
                foreach (Appointment appointment in _currentAppointments.Values)
                {
                    if (BookingManager.IsAppointmentIncludedInParticipantList(appointment.Row))
                    {
                        BookingManager.AssignTo(appointment.Row, participantInfo);
                    }
                }
            });
        }

        /// <summary>
        /// Assigns all current valid appointments in the appointment matrix to new external owner.
        /// from the owernSecretary point of view but also for each the other participants in the 
        /// appointment.
        /// </summary>
        /// <param name="newOwner">The participant information for the new owner of the appointments.</param>
        public void AssignToExternalOrganizer(ParticipantInfo newOwner)
        {
            // Only a new owner with no associate id (below 1) is handled. For any associate id of
            // 1 or more, the method returns without demanding ownership or changing anything.
            if (newOwner.AssociateId < 1)
            {
                DemandOwnership(OwnershipIndex.OwnerSecretary);
                LoadChildren();

                ValidateParticipant(newOwner);

                // Column 0 is the owner column. AlterColumnKey swaps its key for the new owner, so
                // existing cells stay in place but are found under the new key.
                ParticipantInfo oldParticipantInfo = _matrix.GetColumnKey(0);

                //assing the changed info to the matrix.
                _matrix.AlterColumnKey(oldParticipantInfo, newOwner);

                DoWhileIgnoringAutoRecurrence(
                    delegate
                    {
                        foreach (Appointment appointment in _currentAppointments.Values)
                        {
                            if (BookingManager.IsAppointmentIncludedInParticipantList(appointment.Row))
                            {
                                BookingManager.AssignToExternalOrganizer(appointment.Row, newOwner);
                            }
                        }
                    });
            }
        }

        #endregion

        #region Appointment access

        /// <summary>
        /// Gets the current appointment.
        /// </summary>
        public AppointmentRow CurrentAppointmentRow
        {
            get
            {
                // No null check: callers need a current appointment, unlike UdefHelper and the
                // other field helpers below, which return null without one.
                return _currentAppointment.Row;
            }
        }

        /// <summary>
        /// Gets the main booking appointment.
        /// </summary>
        public Appointment MainBooking
        {
            get
            {
                // Falls back to the current appointment when there is no main booking, whereas
                // MainBookingRow and LinksHelper return null in that case.
                if (_mainBooking != null)
                {
                    return _mainBooking;
                }

                return _currentAppointment;
            }
        }

        /// <summary>
        /// Gets the main booking appointment row.
        /// </summary>
        public AppointmentRow MainBookingRow
        {
            get
            {
                if (_mainBooking != null)
                {
                    return _mainBooking.Row;
                }

                return null;
            }
        }

        /// <summary>
        /// The linkshelper for the main booking
        /// </summary>
        public ActivityLinksHelper LinksHelper
        {
            get
            {
                if (_mainBooking != null)
                    return _mainBooking.LinksHelper;
                return null;
            }
        }

        /// <summary>
        /// The textrow the current appointment
        /// </summary>
        public TextRow AppointmentText
        {
            get
            {
                // Like CurrentAppointmentRow, Task, VisibleForHelper and PublishHelper, this
                // assumes _currentAppointment is set.
                return _currentAppointment.AppointmentText;
            }
        }

        /// <summary>
        /// The task row for the current appointment
        /// </summary>
        public TaskRow Task
        {
            get
            {
                return _currentAppointment.Task;
            }
        }

        /// <summary>
        /// The udef helper for the currentAppointment.
        /// </summary>
        public EntityUdefHelper UdefHelper
        {
            get
            {
                if (_currentAppointment != null)
                    return _currentAppointment.UdefHelper;
                return null;
            }
        }

        /// <summary>
        /// The extrafields helper for the currentAppointment.
        /// </summary>
        public EntityExtraFieldsHelper ExtraFields
        {
            get
            {
                if (_currentAppointment != null)
                    return _currentAppointment.ExtraFields;
                return null;
            }
        }

        /// <summary>
        /// The customfields helper for the currentAppointment.
        /// </summary>
        public EntityCustomFieldsHelper CustomFields
        {
            get
            {
                if (_currentAppointment != null)
                    return _currentAppointment.CustomFields;
                return null;
            }
        }

        /// <summary>
        /// The visibleFor helper for the current appointment.
        /// </summary>
        public EntityVisibleForHelper VisibleForHelper
        {
            get
            {
                return _currentAppointment.VisibleForHelper;
            }
        }

        /// <summary>
        /// The publish helper for the current appointment
        /// </summary>
        public EntityPublishHelper PublishHelper
        {
            get
            {
                return _currentAppointment.PublishHelper;
            }
        }

        /// <summary>
        /// Gets all the appointments in the appointment matrix.
        /// </summary>
        /// <returns>A list of all appointments in the appointment matrix.</returns>
        public IEnumerable<AppointmentRow> GetAllAppointmentRows()
        {
            // Removed rows come first, then included ones. Because this is an iterator, the
            // LoadChildren call inside GetIncludedAppointmentRows only runs after all removed rows
            // have been yielded, so rows that this load puts in the removed matrix are not part of
            // this enumeration.
            foreach (AppointmentRow row in GetRemovedAppointmentRows())
            {
                yield return row;
            }

            foreach (AppointmentRow row in GetIncludedAppointmentRows())
            {
                yield return row;
            }
        }

        /// <summary>
        /// Gets all the removed appointments in the appointment matrix.
        /// </summary>
        /// <returns>A list of all removed appointments in the appointment matrix.</returns>
        public IEnumerable<AppointmentRow> GetRemovedAppointmentRows()
        {
            foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> removed in _removedMatrix)
            {
                // Empty cells, and cells holding no row, are skipped.
                if (removed != null && removed.Item != null)
                    yield return removed.Item;
            }
        }

        /// <summary>
        /// Gets all the included appointments in the appointment matrix.
        /// </summary>
        /// <returns>A list of all included appointments in the appointment matrix.</returns>
        public IEnumerable<AppointmentRow> GetIncludedAppointmentRows()
        {
            // Being inside an iterator, this load happens on the first MoveNext, not when the
            // method is called.
            LoadChildren();

            foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in _matrix)
            {
                if (item != null && item.Item != null)
                    yield return item.Item;
            }
        }

        /// <summary>
        /// The inner included appointment matrix.
        /// </summary>
        public KeyedMatrix<ParticipantInfo, RecurrenceDate, AppointmentRow> InnerMatrix
        {
            get
            {
                // Calls LoadChildren on every read; it returns at once after the first load or in
                // OnlyThis mode.
                LoadChildren();

                return _matrix;
            }
        }

        /// <summary>
        /// The inner removed appointment matrix.
        /// </summary>
        public KeyedMatrix<ParticipantInfo, RecurrenceDate, AppointmentRow> InnerRemovedMatrix
        {
            get
            {
                // Unlike InnerMatrix, this does not run LoadChildren, so it can lack removed rows
                // until children have been loaded.
                return _removedMatrix;
            }
        }
        #endregion

        #region Internal methods

        private void LoadMatrix(Appointment currentAppointment)
        {
            using (SoTimer timer = SoTimer.Start(SoTimerType.BusinessLogic, "AppointmentMatrix", new DeferredToString("LoadMatrix")))
            {
                // Each call starts a new included matrix; the removed matrix and the other
                // collections are not cleared here.
                _matrix = new KeyedMatrix<ParticipantInfo, RecurrenceDate, AppointmentRow>();

                // Collects stored ids (above zero) already placed in the matrix, so the database
                // searches in LoadBaseData can exclude them. New appointments with no id are added
                // to the matrix but not listed.
                List<int> fetched = new List<int>();

                // add booking master
                if (_mainBooking != null)
                {
                    AddAppointment(_mainBooking);

                    if (_mainBooking.AppointmentId > 0)
                    {
                        fetched.Add(_mainBooking.AppointmentId);
                    }
                }

                // add current appointment..
                if (currentAppointment != null)
                {
                    AddAppointment(currentAppointment);

                    // The Contains check keeps the id from being listed twice when the current
                    // appointment is the main booking.
                    if (currentAppointment.AppointmentId > 0 && !fetched.Contains(currentAppointment.AppointmentId))
                    {
                        fetched.Add(currentAppointment.AppointmentId);
                    }
                }

                Diagnostic.Diagnose(delegate (Diagnostic s)
                {
                    ValidateMainBooking(s);
                    ValidateCurrentItems(s);
                });

                timer.Lap("Initiated");

                // a new booking master has no stored rows to load..
                if (!_isBookingMasterMissing && _mainBooking.IsNew)
                {
                    // Marking children as loaded stops later LoadChildren calls from querying.
                    // Because this branch reads _mainBooking.IsNew, _mainBooking must be set
                    // whenever _isBookingMasterMissing is false. In the else branch the flag stays
                    // false, so LoadChildren still queries later.
                    _isChildRecordsLoaded = true;
                }
                else
                {
                    LoadBaseData(fetched.ToArray());
                }

                timer.Lap("Base data loaded");
            }
        }

        /// <summary>
        /// Runs up to two searches and only then adds their results, so the matrix is not touched
        /// while queries run. The child search is built from the main booking's id and the fetched
        /// ids; the recurrence search from the current appointment's associate, mother id,
        /// recurrence rule, DoBy and the same ids.
        /// </summary>
        private void LoadBaseData(int[] fetched)
        {
            AppointmentMatrix.ChildSearchCriteria childSearch = null;
            AppointmentMatrix.RecurrenceSearchCriteria recurrenceSearch = null;

            // if there's someting in the childern area..
            if (!_isBookingMasterMissing)
            {
                childSearch = new ChildSearchCriteria(_mainBooking.Row.AppointmentId, fetched);

                FetchChildren(childSearch);
            }

            // if there's something in the recurrence area..
            if (_recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis)
            {
                // OnlyThis mode skips this search, so no other occurrences of the recurrence are
                // read.
                recurrenceSearch = new RecurrenceSearchCriteria(
                    _currentAppointment.Row.AssociateId,
                    _currentAppointment.Row.MotherId,
                    _currentAppointment.Row.RecurrenceRuleId,
                    _currentAppointment.DoBy,
                    fetched
                    );

                FetchRecurrences(recurrenceSearch);
            }

            // add new data to the matrix
            if (childSearch != null)
                foreach (AppointmentMatrix.ChildSearchData sd in childSearch.RetVal)
                    AddAppointment(sd.Appointment, sd.VisibleFor);

            // Recurrence results are whole Appointment objects added through the one-argument
            // overload, which also makes this matrix their save owner. The child results above
            // were raw rows paired with their visible-for rows.
            if (recurrenceSearch != null)
                foreach (Appointment appointment in recurrenceSearch.RetVal)
                    AddAppointment(appointment);

            Diagnostic.Diagnose(delegate (Diagnostic s)
                                    {
                                        ValidateMainBooking(s);
                                        ValidateCurrentItems(s);
                                    });
        }

        /// <summary>
        /// Loads, at most once, the child rows whose mothers are the appointments on every date
        /// after the first, by batching their mother ids into queries and adding all results
        /// afterwards.
        /// </summary>
        private void LoadChildren()
        {
            using (SoTimer timer = SoTimer.Start(SoTimerType.BusinessLogic, "AppointmentMatrix", new DeferredToString("LoadChildren")))
            {
                // Returns before the loaded flag is set, so in this mode each call returns at once
                // and no children are ever loaded.
                if (_recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis)
                {
                    // the main master booking will only load one single row.
                    return;
                }

                // Batch size: mother ids are sent five per query. For example, with 12 row keys
                // the loop visits indices 1 to 11; if all 11 have a mother id, three queries are
                // built with 5, 5 and 1 ids.
                const int take = 5;

                if (_isChildRecordsLoaded)
                    return;

                // Set before any query runs, so an exception during fetching still leaves the
                // children marked as loaded, and later calls do not retry.
                _isChildRecordsLoaded = true;

                List<ChildSearchCriteria> searchTicket = new List<ChildSearchCriteria>();

                List<int> motherIds = new List<int>(take);

                RecurrenceDate[] rows = _matrix.GetRowKeys();

                // start at 1, main element can never reference another element, also 0 could mean a mother id 0..

                for (int i = 1; i < rows.Length; i++)
                {
                    // Each row key is expected to have a current-participant entry in
                    // _currentAppointments under the same RecurrenceDate key.
                    Appointment item = _currentAppointments[rows[i]];

                    // A row with no mother id adds nothing, but the loop still moves on.
                    if (item.MotherId > 0)
                        motherIds.Add(item.MotherId);

                    // Below five ids the loop keeps collecting. Once five are collected, a
                    // criteria is queued whose first argument is their count times the matrix
                    // width (for example, 5 ids and 3 columns give 15), and the list is cleared.
                    if (motherIds.Count < take)
                        continue;

                    // take number of items each query..

                    searchTicket.Add(new ChildSearchCriteria(motherIds.Count * _matrix.Width, _currentAppointment.Row.AssociateId, motherIds.ToArray()));
                    // After the loop, any leftover ids (fewer than five) go into one last
                    // criteria.
                    motherIds.Clear();
                }

                // add the rest number of items..
                if (motherIds.Count > 0)
                    searchTicket.Add(new ChildSearchCriteria(motherIds.Count * _matrix.Width, _currentAppointment.Row.AssociateId, motherIds.ToArray()));

                timer.Lap("Queries starting");

                foreach (ChildSearchCriteria criteria in searchTicket)
                {
                    // start all the query fetches
                    FetchChildren(criteria);
                }
                // Queries run one after another. Their results are added to the matrix only after
                // all have finished, in the order the batches were queued.
                timer.Lap("Queries Completed");

                // run the retvals
                foreach (ChildSearchCriteria ticket in searchTicket)
                    foreach (ChildSearchData data in ticket.RetVal)
                        AddAppointment(data.Appointment, data.VisibleFor);
            }
        }

        /// <summary>
        /// Fetches recurring children.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        private void FetchChildren(ChildSearchCriteria searchCriteria)
        {
            // Without mother ids no query runs, and RetVal stays as it was.
            if (searchCriteria.MotherIds == null || searchCriteria.MotherIds.Length == 0)
                return;

            // run the sql..

            AppointmentRows.CustomSearch outerSearch = new AppointmentRows.CustomSearch();

            // A single mother id uses an equality test; several use IN.
            if (searchCriteria.MotherIds.Length == 1)
                outerSearch.Restriction = outerSearch.TableInfo.MotherId.Equal(S.Parameter(searchCriteria.MotherIds[0]));
            else
                outerSearch.Restriction = outerSearch.TableInfo.MotherId.In(Argument.ToArgumentArray(searchCriteria.MotherIds));

            // A positive associate id drops that associate's own rows from the result.
            if (searchCriteria.AssociateId > 0)
            {
                outerSearch.Restriction = outerSearch.Restriction.And(
                    outerSearch.TableInfo.AssociateId.UnEqual(S.Parameter(searchCriteria.AssociateId))
                    );

            }

            // Appointment ids already in the matrix are left out.
            if (searchCriteria.ExcludeAppointments != null &&
                searchCriteria.ExcludeAppointments.Length > 0)
            {
                outerSearch.Restriction = outerSearch.Restriction.And(
                    outerSearch.TableInfo.AppointmentId.NotIn(Argument.ToArgumentArray(searchCriteria.ExcludeAppointments))
                    );
            }

            VisibleForTableInfo viTableInfo = TablesInfo.GetVisibleForTableInfo();

            if (outerSearch != null)
            {
                outerSearch.ReturnFields.Add(viTableInfo.All);
                // The inner join on the visible-for table (record id equal to appointment id,
                // table id equal to the appointment table number) means an appointment row with no
                // matching visible-for row is not returned. Each result row carries both records.
                outerSearch.JoinRestriction.InnerJoin(outerSearch.TableInfo.AppointmentId.Equal(viTableInfo.RecordId),
                                                      viTableInfo.TableId.Equal(S.Parameter(outerSearch.TableInfo.Definition.TableNumber)));

                // The connection is closed in the finally block even when the reader throws; the
                // reader itself is disposed first by its using block.
                SoConnection conn = ConnectionFactory.GetConnection();
                try
                {
                    SoCommand cmd = conn.CreateCommand();

                    cmd.SqlCommand = outerSearch;

                    conn.Open();

                    using (SoDataReader reader = cmd.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            ChildSearchData sd = new ChildSearchData();

                            using (reader.BeginIgnoreSentryCheck())
                            {
                                sd.Appointment = AppointmentRow.GetFromReader(reader, outerSearch.TableInfo);
                                sd.VisibleFor = VisibleForRow.GetFromReader(reader, viTableInfo);
                            }

                            // Rows are appended to the criteria's RetVal, which the caller reads
                            // once all queries are done.
                            searchCriteria.RetVal.Add(sd);
                        }
                    }
                }
                finally
                {
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Fetches recurrences.
        /// </summary>
        /// <param name="searchCriteria">The search criteria.</param>
        private void FetchRecurrences(RecurrenceSearchCriteria searchCriteria)
        {
            // A recurrence id of zero means no recurrence rule, so no query runs and RetVal is
            // left unchanged.
            if (searchCriteria.RecurrenceId == 0)
                return;

            // setup a search for the recurring events

            AppointmentCollection.CustomSearch fetch = new AppointmentCollection.CustomSearch();

            // Matches rows of the same recurrence rule and associate, i.e. the same participant's
            // other occurrences.
            fetch.Restriction = fetch.TableInfo.RecurrenceRuleId.Equal(S.Parameter(searchCriteria.RecurrenceId)).And(
                fetch.TableInfo.AssociateId.Equal(S.Parameter(searchCriteria.AssociateId))
            );

            // Rows whose mother is the given mother id are excluded; a mother id of zero or less
            // adds no filter.
            if (searchCriteria.MotherId > 0)
                fetch.Restriction = fetch.Restriction.And(fetch.TableInfo.MotherId.UnEqual(S.Parameter(searchCriteria.MotherId)));

            // The filter is DoBy greater than the start minus one second, so an occurrence exactly
            // at the start passes: a start of 10:00:00 gives DoBy > 09:59:59. The MinValue check
            // also keeps AddSeconds(-1) from going below DateTime.MinValue, which would throw.
            if (searchCriteria.StartDate > DateTime.MinValue)
                fetch.Restriction = fetch.Restriction.And(
                    fetch.TableInfo.DoBy.GreaterThan(S.Parameter(searchCriteria.StartDate.AddSeconds(-1)))
                );

            // Fetched ids are excluded both as appointment ids and as mother ids, so neither those
            // rows nor rows whose mother is one of them are returned.
            if (searchCriteria.ExcludeAppointments != null && searchCriteria.ExcludeAppointments.Length > 0)
            {
                fetch.Restriction = fetch.Restriction.And(fetch.TableInfo.MotherId.NotIn(Argument.ToArgumentArray(searchCriteria.ExcludeAppointments)).And(fetch.TableInfo.AppointmentId.NotIn(Argument.ToArgumentArray(searchCriteria.ExcludeAppointments))));
            }

            AppointmentCollection ac = fetch.ToAppointmentCollection();

            // Results are appended to RetVal once the collection has been read.
            searchCriteria.RetVal.AddRange(ac.ToArray());
        }

        #endregion

        #region Template variable stuff

        /// <summary>
        /// Builds template variables from the current appointment and its contact, person and
        /// project, then stores an HTML summary of changes under the key brph. The summary is empty
        /// for a new appointment. Otherwise it lists changed, added and removed dates for a
        /// recurring appointment, and added and removed participants for a booking.
        /// </summary>
        public TemplateVariables GetTemplateVariables()
        {
            TemplateVariables variables = new TemplateVariables(
                _currentAppointment.Row.ContactId,
                _currentAppointment.Row.PersonId,
                _currentAppointment.AppointmentId,
                0,
                _currentAppointment.Row.SaleId,
                0,
                _currentAppointment.Row.ProjectId);

            variables.AddData(_currentAppointment, _currentAppointment.Contact,
                             _currentAppointment.Person, _currentAppointment.Project);

            // Contact, person and project are each added again on their own, but only when their
            // ids are positive.
            if (_currentAppointment.Row.ContactId > 0)
                variables.AddData(_currentAppointment.Contact);

            if (_currentAppointment.Row.PersonId > 0)
                variables.AddData(_currentAppointment.Person);

            if (_currentAppointment.Row.ProjectId > 0)
                variables.AddData(_currentAppointment.Project);

            StringBuilder sb = new StringBuilder();
            if (!_currentAppointment.IsNew)
            {
                if (IsRecurring)
                {
                    // Dates come from the included matrix without loading children first. Removed
                    // dates come from the removed matrix, whose key list can be null.
                    RecurrenceDate[] recurrenceDates = _matrix.GetRowKeys();
                    List<RecurrenceDate> removed = new List<RecurrenceDate>();

                    if (_removedMatrix.GetRowKeys() != null)
                        removed.AddRange(_removedMatrix.GetRowKeys());

                    string changedRows = string.Empty;

                    foreach (RecurrenceDate recurrenceDate in recurrenceDates)
                    {
                        // A date counts as changed only when it was neither added nor removed and
                        // the owner column's row on that date is dirty; other participants' rows
                        // on that date are not checked.
                        if (!_addedDates.Contains(recurrenceDate) && !removed.Contains(recurrenceDate))
                        {
                            AppointmentRow item = _matrix[_matrix.GetColumnKey(0), recurrenceDate];

                            if (item != null && item.IsDirty)
                            {
                                changedRows += "<TR><TD>" + GetDateTimeDurationString(item) + "</TD></TR>\n";
                            }
                        }
                    }

                    // The changed table is written only when at least one row qualified.
                    if (!String.IsNullOrEmpty(changedRows))
                    {
                        sb.AppendLine("<TABLE class=\"RecurringDateChangedTableClass\">");
                        sb.AppendLine("<TR><TD class=\"RecurringDateChangedHeadClass\">Changed repeating follow-ups:</TD></TR>");
                        sb.AppendLine(changedRows);
                        sb.AppendLine("</TABLE>");
                    }
                    if (_addedDates.Count > 0)
                    {
                        sb.AppendLine("<BR/>");
                        sb.AppendLine("<TABLE class=\"RecurringDateAddedTableClass\">");
                        sb.AppendLine("<TR><TD class=\"RecurringDateAddedHeadClass\">Added repeating follow-ups:</TD></TR>");

                        // Added dates are listed from the owner column; a date with no row in that
                        // column produces no line.
                        foreach (RecurrenceDate recurrenceDate in _addedDates)
                        {
                            AppointmentRow item = _matrix[_matrix.GetColumnKey(0), recurrenceDate];

                            if (item != null)
                            {
                                sb.AppendLine("<TR><TD>" + GetDateTimeDurationString(item) + "</TD></TR>");
                            }
                        }

                        sb.AppendLine("</TABLE>");
                    }
                    if (removed.Count > 0)
                    {
                        sb.AppendLine("<BR/>");
                        sb.AppendLine("<TABLE class=\"RecurringDateRemovedTableClass\">");
                        sb.AppendLine("<TR><TD class=\"ReccuringDateRemovedHeadClass\">Removed repeating follow-ups:</TD></TR>");

                        foreach (RecurrenceDate recurrenceDate in removed)
                        {
                            // Each participant's removed row on a date gets its own line, so a
                            // date removed for three participants appears three times.
                            foreach (MatrixItem<ParticipantInfo, RecurrenceDate, AppointmentRow> item in _removedMatrix.GetRow(recurrenceDate))
                            {
                                if (item != null && item.Item != null)
                                    sb.AppendLine("<TR><TD>" + GetDateTimeDurationString(item.Item) + "</TD></TR>");
                            }
                        }
                        sb.AppendLine("</TABLE>");
                    }
                }

                if (IsBooking)
                {
                    if (_addedParticipants.Count > 0)
                    {
                        sb.AppendLine("<BR/>");
                        sb.AppendLine("<TABLE class=\"RecurringAssocAddedTableClass\">");
                        sb.AppendLine("<TR><TD class=\"RecurringAssocAddedHeadClass\">Added participants:</TD></TR>");

                        foreach (ParticipantInfo info in _addedParticipants)
                        {
                            // Names are HTML-encoded before going into the table cells.
                            sb.AppendLine("<TR><TD>" + System.Net.WebUtility.HtmlEncode(GetParticipantFullName(info)) + "</TD></TR>");
                        }

                        sb.AppendLine("</TABLE>");
                    }

                    // Every column key of the removed matrix is listed as a removed participant.
                    ParticipantInfo[] removedParticipants = _removedMatrix.GetColumnKeys();

                    if (removedParticipants != null && removedParticipants.Length > 0)
                    {
                        sb.AppendLine("<BR/>");
                        sb.AppendLine("<TABLE class=\"RecurringAssocRemovedTableClass\">");
                        sb.AppendLine("<TR><TD class=\"RecurringAssocRemovedHeadClass\">Removed participants:</TD></TR>");

                        foreach (ParticipantInfo info in removedParticipants)
                        {
                            sb.AppendLine("<TR><TD>" + System.Net.WebUtility.HtmlEncode(GetParticipantFullName(info)) + "</TD></TR>");
                        }

                        sb.AppendLine("</TABLE>");
                    }
                }
            }

            // Set even when the summary is empty, so the variable is always present in the result.
            variables.SetValue("brph", sb.ToString());

            return variables;
        }

        /// <summary>
        /// Picks the name by the first nonzero id, in the order associate, person, contact, and
        /// returns an empty string when all three are zero. For a contact, the department follows
        /// after a comma: a name A and department B give "A, B".
        /// </summary>
        public string GetParticipantFullName(ParticipantInfo info)
        {
            string retVal = string.Empty;
            if (info.AssociateId != 0)
            {
                retVal = AssociateCache.GetCurrent().GetAssociateFullName(info.AssociateId);
            }
            else if (info.PersonId != 0)
            {
                retVal = PersonNameFormatter.GetFullName(Person.GetFromIdxPersonId(info.PersonId));
            }
            else if (info.ContactId != 0)
            {
                Contact contact = Contact.GetFromIdxContactId(info.ContactId);

                retVal = contact.Name;

                if (!String.IsNullOrEmpty(contact.Department))
                    retVal += ", " + contact.Department;
            }

            return retVal;
        }

        /// <summary>
        /// Checklist items show only the localized date. Other types give date (start) - (end)
        /// within one day, or date (start) - end date (end) across days. For example, a row from
        /// 09:00 to 17:00 on one day renders its date followed by (09:00) - (17:00), in localized
        /// form.
        /// </summary>
        private string GetDateTimeDurationString(AppointmentRow row)
        {
            string doby = CultureDataFormatter.LocalizeEncoded(CultureDataFormatter.EncodeDate(row.ActiveDate));

            if (row.Type != AppointmentType.inChecklist)
            {
                doby += " (" + CultureDataFormatter.LocalizeEncoded(
                    CultureDataFormatter.EncodeTime(row.ActiveDate)) + ") - ";
                if (IsOnSameDay(row.ActiveDate, row.EndDate))
                {
                    doby += "(" + CultureDataFormatter.LocalizeEncoded(
                        CultureDataFormatter.EncodeTime(row.EndDate)) + ")";
                }
                else
                {
                    doby += CultureDataFormatter.LocalizeEncoded(
                        CultureDataFormatter.EncodeDate(row.EndDate)) + " (";
                    doby += CultureDataFormatter.LocalizeEncoded(
                        CultureDataFormatter.EncodeTime(row.EndDate)) + ")";
                }
            }
            return doby;
        }

        private bool IsOnSameDay(DateTime first, DateTime second)
        {
            // Compares year, month and day as given, which is the same as comparing the two Date
            // parts; time of day and DateTimeKind play no role.
            return first.Day == second.Day && first.Month == second.Month && first.Year == second.Year;
        }

        #endregion

        #region Adding and updating appointments to the matrix

        private bool AddAppointment(Appointment appointment)
        {
            // do the sync with owner of this object and not the one added..
            appointment.SetSaveOwner(this);

            // Passes the Appointment itself, so _currentAppointments keeps this instance instead
            // of a newly built one.
            return AddAppointment(appointment.Row, appointment.VisibleForHelper.Row, appointment);
        }

        private bool AddAppointment(AppointmentRow appointment, VisibleForRow visibleFor, Appointment rdbAppointment)
        {
            bool added = false;
            // The cell key is the participant built from the row's ids and the date part of DoBy
            // alone. Two rows of one participant on the same day therefore share a cell, and only
            // the first is kept.
            ParticipantInfo participantInfo = GetParticipant(appointment);
            RecurrenceDate recDate = GetRecurrenceDate(appointment);

            // When the main booking row has a mother id, each added row gets the main booking's
            // associate as its MotherAssociateId.
            if (_mainBooking != null && _mainBooking.Row.MotherId > 0)
                appointment.MotherAssociateId = _mainBooking.Row.AssociateId;

            RecurrenceDate[] keys = _matrix.GetRowKeys();
            // A stored row of a non-recurring appointment is forced onto the only existing date
            // key. For example, if the matrix has one date, the 3rd, and a stored row has DoBy on
            // the 5th, the row is placed under the 3rd instead of opening a second date.
            if (!IsRecurring && !appointment.IsNew && keys.Length == 1)
            {
                // not recurring so we override the date if only one in the list..
                recDate = keys[0];
            }

            appointment.SetSaveOwner(this);

            // Rows BookingManager counts as included go to _matrix, the rest to _removedMatrix. In
            // each, the first row for a cell wins; later ones return false and are not recorded
            // anywhere.
            if (BookingManager.IsAppointmentIncludedInParticipantList(appointment))
            {
                if (!_matrix.Contains(participantInfo, recDate))
                {
                    _matrix[participantInfo, recDate] = appointment;
                    added = true;
                }
            }
            else
            {
                if (!_removedMatrix.Contains(participantInfo, recDate))
                {
                    _removedMatrix[participantInfo, recDate] = appointment;
                    added = true;
                }
            }

            if (added)
            {
                // Only rows of the current appointment's participant are tracked per date in
                // _currentAppointments; a row passed without an Appointment gets one built from
                // it.
                if (GetParticipant(_currentAppointment) == participantInfo)
                {
                    if (rdbAppointment != null)
                    {
                        _currentAppointments[recDate] = rdbAppointment;
                    }
                    else
                    {
                        _currentAppointments[recDate] = Appointment.FromAppointmentRow(appointment);
                    }
                }

                // Stored for each added row, whichever matrix it went into.
                _visibleForRecords[appointment] = visibleFor;

                return true;
            }

            return false;
        }

        private bool AddAppointment(AppointmentRow appointment, VisibleForRow visibleFor)
        {
            return AddAppointment(appointment, visibleFor, null);
        }

        private RecurrenceDate GetRecurrenceDate(Appointment appointment)
        {
            return GetRecurrenceDate(appointment.Row);
        }

        private RecurrenceDate GetRecurrenceDate(AppointmentRow appointment)
        {
            // Only the date part of DoBy is kept; the time is dropped.
            return new RecurrenceDate() { Date = appointment.DoBy.Date };
        }

        private RecurrenceDate GetRecurrenceDate(DateTime date)
        {
            return new RecurrenceDate() { Date = date.Date };
        }

        private ParticipantInfo GetParticipant(Appointment appointment)
        {
            return GetParticipant(appointment.Row);
        }

        private ParticipantInfo GetParticipant(AppointmentRow appointment)
        {
            // The invited person id is passed as the person id, and the row status is turned into
            // the invitation status.
            return GetParticipant(appointment.AssociateId, appointment.InvitedPersonId, appointment.ContactId,
                                  appointment.EmailId, appointment.Status);
        }

        /// <summary>
        /// Builds an accepted, non-email participant for an associate. The cache's person and
        /// contact ids replace the row's person id and the zero contact only when the cache knows a
        /// person for that associate.
        /// </summary>
        private ParticipantInfo GetParticipant(AssociateRow associate)
        {
            int associateId = associate.AssociateId;
            int contactId = 0;
            int personId = associate.PersonId;
            int emailId = 0;

            if (associate.AssociateId > 0)
            {
                AssociateCache associateCache = AssociateCache.GetCurrent();
                if (associateCache.GetAssociatePersonId(associateId) > 0)
                {
                    personId = associateCache.GetAssociatePersonId(associate.AssociateId);
                    contactId = associateCache.GetAssociateContactId(associate.AssociateId);
                }
            }

            return new ParticipantInfo(associateId, personId, contactId, emailId, false, InvitationStatus.Accepted);
        }

        /// <summary>
        /// For an associate id above zero, the cache's person and contact ids replace the given
        /// ones when the cache has a person for that associate; otherwise the given ids stay. A
        /// positive email id marks the participant as an email participant.
        /// </summary>
        public static ParticipantInfo GetParticipant(int associateId, int personId, int contactId, int emailId, AppointmentStatus appointmentStatus)
        {
            int resAssociateId = associateId;
            int resContactId = contactId;
            int resPersonId = personId;
            int resEmailId = emailId;
            InvitationStatus resInvitationStatus = InvitationStatus.None;

            if (associateId > 0)
            {
                AssociateCache associateCache = AssociateCache.GetCurrent();
                if (associateCache.GetAssociatePersonId(resAssociateId) > 0)
                {
                    resPersonId = associateCache.GetAssociatePersonId(associateId);
                    resContactId = associateCache.GetAssociateContactId(associateId);
                }
            }
            else
            {
                resPersonId = personId;
                resContactId = contactId;
            }

            // The invitation status is derived from the appointment status by BookingManager.
            resInvitationStatus = BookingManager.ConvertAppoinmentToInvitationStatus(appointmentStatus);

            return new ParticipantInfo(resAssociateId, resPersonId, resContactId, resEmailId, resEmailId > 0, resInvitationStatus);
        }
        #endregion
    }
}
