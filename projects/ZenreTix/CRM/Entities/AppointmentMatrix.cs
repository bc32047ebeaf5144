/*
 * Keeps one appointment together with its copies for each participant and each recurrence date, so
 * that a change made to the appointment being edited can be spread over the whole booking. The
 * constructor picks the booking's master row and builds the participant-by-date grid. It also
 * hooks change events on the current row, its text, user-defined fields and links. Those event
 * handlers pass changes through IterateForRepeatingChange to the recurrence manager for the
 * owner's other dates, unless the ignore flag is raised. Date-editing methods such as SetDates,
 * AddDate and Move first check the caller's Ownership, then load the children before changing the
 * grid. The mail settings are only stored here, for later use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Entities
{
    /// <summary>
    /// This class encapsulates an appointment with all its children to enable the ability to save them all individually
    /// while representing a singular booking in the database should such a singular booking be planned.
    /// </summary>
    public sealed partial class AppointmentMatrix: NestedPersist
    {
        /// <summary>
        /// The appointment the matrix was opened on; every change event is hooked on this one.
        /// </summary>
        Appointment _currentAppointment;

        /// <summary>
        /// The master row of the booking. It is null when the master could not be found, and then
        /// _isBookingMasterMissing is true.
        /// </summary>
        Appointment _mainBooking;

        /// <summary>
        /// Grid of appointment rows with participants as column keys and recurrence dates as row
        /// keys; GetRowKeys gives the dates and GetColumnKeys the participants.
        /// </summary>
        KeyedMatrix<ParticipantInfo,RecurrenceDate,AppointmentRow> _matrix;
        bool _isChildRecordsLoaded;
        /// <summary>
        /// The current participant's appointment for each date, kept in step with the grid's row
        /// keys when DoBy moves.
        /// </summary>
        Dictionary<RecurrenceDate,Appointment> _currentAppointments = new Dictionary<RecurrenceDate, Appointment>();
        RecurrenceManager _recurrenceManager;
        KeyedMatrix<ParticipantInfo, RecurrenceDate, AppointmentRow> _removedMatrix = new KeyedMatrix<ParticipantInfo, RecurrenceDate, AppointmentRow>();
        List<ParticipantInfo> _addedParticipants = new List<ParticipantInfo>();
        List<ParticipantInfo> _sendNewInvitations = new List<ParticipantInfo>();
        List<ParticipantInfo> _acceptReplies = new List<ParticipantInfo>();
        Dictionary<ParticipantInfo, string> _rejectReplyDict = new Dictionary<ParticipantInfo, string>();
        List<RecurrenceDate> _addedDates = new List<RecurrenceDate>();
        List<RecurrenceDate> _removedDates = new List<RecurrenceDate>();
        RecurrenceUpdateMode _recurrenceUpdateMode;
        /// <summary>
        /// Starts at the enum's Unknown value; HandlePreviousRecurrences fills it once and then
        /// reuses it.
        /// </summary>
        PreviousAppointmentCount _previousAppointmentCount;
        AppointmentRows _theFirstBookingInTheSeries;

        /// <summary>
        /// Raised by DoWhileIgnoringAutoRecurrence and around internal edits so that
        /// IterateForRepeatingChange and OnDoByChange do not spread the change to the other dates.
        /// </summary>
        bool _bShouldBreakRecurrence;
        RecurringSeries _recurrenceSeries;
        bool _bIngoreRecurringChanges;
        AppointmentRecordData _preSaveCurrentAppointmentData;
        bool _sendEmailToParticipants;
        string _imapServer = string.Empty;
        string _imapUser = string.Empty;
        string _imapPassword = string.Empty;
        bool _imapSSL = false;
        string _smtpServer = string.Empty;
        string _smtpUser = string.Empty;
        string _smtpPassword = string.Empty;
        bool _smtpSSL = false;
        Exception _sendEmailException;
        string _sentFolder = string.Empty;
        Dictionary<AppointmentRow,VisibleForRow> _visibleForRecords = new Dictionary<AppointmentRow, VisibleForRow>();
        /// <summary>
        /// Delegate that sends mail, set to SendMailQueue.SendMail.
        /// </summary>
        SendMails _sendMailFunction = new SendMails( SendMailQueue.SendMail );
        short _visibleForTableNumber;
        /// <summary>
        /// Set by the constructor when the master booking cannot be found or does not list itself
        /// among the participants; Ownership then always reports Owner.
        /// </summary>
        bool _isBookingMasterMissing;

        /// <summary>
        /// Turns sending on or off and resets every IMAP and SMTP setting to empty, with SSL off
        /// and no sent folder.
        /// </summary>
        public void SetSendMailToParticipants(bool sendEmailToParticipants)
        {
            SetSendMailToParticipants(sendEmailToParticipants,string.Empty,string.Empty,string.Empty,false,string.Empty,string.Empty,string.Empty,false,"");
        }


        public void SetSendMailToParticipants( bool sendEmailToParticipants, bool setupConnections)
        {
            // Server settings are read from the stored connection info. If either the incoming or
            // the outgoing auth is missing, nothing is changed, not even the send flag.
            if( setupConnections )
            {
                var connections = AppointmentUtility.GetConnectionInfo();
                if( connections.IncommingAuth != null && connections.OutgoingAuth != null )
                {
                    var smtpServer = connections.OutgoingAuth?.Server;
                    var imapServer = connections.IncommingAuth?.Server;

                    // A positive port is added as ":port", so a server "mail" on port 587 becomes
                    // "mail:587"; a port of 0 leaves the name alone.
                    if( connections.OutgoingAuth.Port > 0 )
                        smtpServer += ":" + connections.OutgoingAuth.Port.ToString();
                    if( connections.IncommingAuth.Port > 0 )
                        imapServer += ":" + connections.IncommingAuth.Port.ToString();
                    SetSendMailToParticipants( sendEmailToParticipants, imapServer,  connections.IncommingAuth?.Username, connections.IncommingAuth?.Password, connections.IncommingAuth?.AuthType?.ToLowerInvariant() == "ssl",  smtpServer, connections.OutgoingAuth?.Username, connections.OutgoingAuth?.Password, connections.OutgoingAuth?.AuthType?.ToLowerInvariant() == "ssl" ,string.Empty ); // this version's connection info carries no sent folder
                }
            }
            else
            {
                SetSendMailToParticipants(sendEmailToParticipants);
            }
        }

        /// <summary>
        /// Same as the full overload, with SSL off for both servers and an empty sent folder.
        /// </summary>
        public void SetSendMailToParticipants(bool sendEmailToParticipants,string imapServer, string imapUser, string imapPassword, string smtpServer,  string smtpUser, string smtpPassword )
        {
            SetSendMailToParticipants(sendEmailToParticipants, imapServer, imapUser, imapPassword, false, smtpServer, smtpUser, smtpPassword,false,"");
        }

        /// <summary>
        /// Sets options for sending appointment invitation emails to participants, and for retrieving and storing them in email system
        /// </summary>
        /// <param name="sendEmailToParticipants"></param>
        /// <param name="imapServer"></param>
        /// <param name="imapUser"></param>
        /// <param name="imapPassword"></param>
        /// <param name="smtpServer"></param>
        /// <param name="smtpUser"></param>
        /// <param name="smtpPassword"></param>
        public void SetSendMailToParticipants(bool sendEmailToParticipants, string imapServer, string imapUser, string imapPassword, bool imapSSL, string smtpServer, string smtpUser, string smtpPassword, bool smtpSSL, string sentFolder)
        {
            // Only stores the values; no connection is opened here.
            _sendEmailToParticipants = sendEmailToParticipants;
            _imapServer = imapServer;
            _imapUser = imapUser;
            _imapPassword = imapPassword;
            _imapSSL = imapSSL;
            _smtpServer = smtpServer;
            _smtpUser = smtpUser;
            _smtpPassword = smtpPassword;
            _smtpSSL = smtpSSL;
            _sentFolder = sentFolder;
        }

        /// <summary>
        /// Gets the ownership index of the current caller as judged by the current principal and the main booking owner.
        /// </summary>
        public OwnershipIndex Ownership
        {
            // Computed again on every read from the current rights and rows, so two reads in one
            // call can disagree if the rows change between them.
            get
            {
                if( _isBookingMasterMissing )
                {
                    return OwnershipIndex.Owner;
                }
                if( _mainBooking == null || _currentAppointment == null )
                    return OwnershipIndex.Unknown;
                // Anyone who may update the master's table counts as the owner when the master is
                // theirs or has no owner (AssociateId 0). Otherwise they count as the owner's
                // secretary.
                if( _mainBooking.IsNew || _mainBooking.Row.Sentries.TableRight( _mainBooking.Row.TableInfo ).HasUpdate )
                {
                    if( _mainBooking.Row.AssociateId == 0 || _mainBooking.Row.AssociateId == SoContext.CurrentPrincipal.AssociateId )
                    {
                        return OwnershipIndex.Owner;
                    }
                    else
                    {
                        return OwnershipIndex.OwnerSecretary;
                    }
                }
                else if( !_mainBooking.IsNew && _mainBooking.Row != null && _mainBooking.Row.AssociateId == 0 )
                {
                    return OwnershipIndex.OwnerSecretary;
                }
                // When the master cannot be updated, the caller's rights on the current
                // appointment decide between participant and participant secretary.
                if( _currentAppointment.Row.Sentries.TableRight( _currentAppointment.TableInfo ).HasUpdate )
                {
                    if( _currentAppointment.Row.AssociateId == SoContext.CurrentPrincipal.AssociateId )
                    {
                        return OwnershipIndex.Participant;
                    }
                    else
                    {
                        return OwnershipIndex.ParticipantSecretary;
                    }
                }
                return OwnershipIndex.None;
            }
        }

        /// <summary>
        /// Checks if the appointmentmatrix currently has the minimum required ownership.
        /// </summary>
        /// <param name="minimumRequiredOwnership"></param>
        /// <returns></returns>
        public bool HasOwnership( OwnershipIndex minimumRequiredOwnership )
        {
            // Compares the two enum values by their numeric order: true when the required index is
            // greater than or equal to the current Ownership.
            return minimumRequiredOwnership >= Ownership;
        }

        /// <summary>
        /// Demands that the appointmentmatrix currently has the demanded ownership.
        /// </summary>
        /// <param name="minimumRequiredOwnership"></param>
        /// <returns></returns>
        public void DemandOwnership( OwnershipIndex minimumRequiredOwnership )
        {
            OwnershipIndex ownershipAtStart = Ownership;
            // Throws only when the required index is greater than the ownership read on entry.
            // When the ownership is None, the message adds the sentry's reason for the missing
            // update right.
            if( minimumRequiredOwnership > ownershipAtStart )
            {
                if( Ownership == OwnershipIndex.None )
                {
                    throw new SoSentryException( string.Format( "Ownership index {0} was required to perform the operation, but the ownership index was only {1}.  This was caused by the lack of sentry rights: {2}",  minimumRequiredOwnership, Ownership,( _currentAppointment.Row.Sentries.TableRight( _currentAppointment.TableInfo ) ).Reason ) );
                }
                else
                {
                    throw new SoSentryException( string.Format( "Ownership index {0} was required to perform the operation, but the ownership index was only {1}.", minimumRequiredOwnership, Ownership ) );
                }
            }
        }

        /// <summary>Creates a new appointmentmatrix.
        /// If the appointment is new, leave the appointmentid parameter
        /// empty.</summary>
        /// <param name="appointmentId">Id of appointment to load</param>
        /// <param name="recurrenceUpdateMode">Which mode to use when dealing with recurrences</param>
        public AppointmentMatrix( int appointmentId, RecurrenceUpdateMode recurrenceUpdateMode )
               : this((appointmentId!=0?(Appointment) new Appointment.IdxAppointmentId(appointmentId):Appointment.CreateNew()),recurrenceUpdateMode)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AppointmentMatrix"/> class.
        /// </summary>
        /// <param name="appointment">The appointment.</param>
        /// <param name="recurrenceUpdateMode">The recurrence update mode.</param>
        public AppointmentMatrix( AppointmentRow appointment, RecurrenceUpdateMode recurrenceUpdateMode )
            : this( Appointment.FromAppointmentRow( appointment ), recurrenceUpdateMode )
        {
        }

        public AppointmentMatrix( Appointment appointment, RecurrenceUpdateMode recurrenceUpdateMode )
        {
            using ( SoTimer timer = SoTimer.Start(SoTimerType.BusinessLogic, "AppointmentMatrix", new DeferredToString( "Create" ) ) )
            {
                // Kept for the visible-for rows, which are tied to the appointment table's number.
                _visibleForTableNumber = (short) appointment.TableInfo.Definition.TableNumber;
                _currentAppointment = appointment;

                appointment.Row.OnDoByChange += OnDoByChange;
                appointment.Row.OnAssociateIdChange += OnAssociateIdChange;
                appointment.Row.OnValueChanged += AppointmentRow_OnValueChanged;
                // The text-change handler is hooked only when the caller may update the text
                // field, so text edits are not spread to the other dates otherwise.
                if( appointment.Row.Sentries.CanFieldDoAll( appointment.TableInfo.TextId, EFieldRight.Update ) )
                    appointment.AppointmentText.OnTextChange += AppointmentText_OnTextChange;

                appointment.UdefHelper.OnUdefValueChange += UdefHelper_OnUdefValueChange;
                appointment.LinksHelper.OnEntityDetailsHelperAdded += LinksHelper_OnEntityDetailsHelperAdded;
                appointment.LinksHelper.OnEntityDetailsHelperRemoved += LinksHelper_OnEntityDetailsHelperRemoved;

                _currentAppointment.SetSaveOwner( this );

                _recurrenceUpdateMode = recurrenceUpdateMode;

                // A new appointment is its own master. An existing one is its own master only as
                // owner (or no booking type) and listed in its participant list. A participant's
                // master is loaded from MotherId.
                if( appointment.IsNew )
                {
                    _mainBooking = appointment;
                    _mainBooking.SetSaveOwner( this );
                }
                else
                {
                    switch( appointment.BookingType )
                    {
                        case BookingType.None:
                        case BookingType.Owner:
                            if( !BookingManager.IsAppointmentIncludedInParticipantList( appointment.Row ) )
                            {
                                _isBookingMasterMissing = true;
                                _mainBooking = null;
                            }
                            else
                            {
                                _mainBooking = appointment;
                                _mainBooking.SetSaveOwner( this );
                            }
                            break;
                        case BookingType.Participant:
                            _mainBooking = (Appointment) new Appointment.IdxAppointmentId( appointment.MotherId );
                            // An IdxAppointmentId lookup that finds nothing gives a new row, so
                            // IsNew here means the mother appointment no longer exists.
                            if( _mainBooking.IsNew || !BookingManager.IsAppointmentIncludedInParticipantList( _mainBooking.Row ) )
                            {
                                _isBookingMasterMissing = true;
                                _mainBooking = null;
                            }
                            else
                            {
                                _mainBooking.SetSaveOwner( this );
                            }
                            break;
                    }
                }
                // The grid must be loaded before the recurrence manager is built, because the
                // manager receives the values of _currentAppointments.
                LoadMatrix( appointment );
                if( _isBookingMasterMissing )
                {
                    _recurrenceManager = new RecurrenceManager( appointment, _currentAppointments.Values );
                }
                else
                {
                    _recurrenceManager = new RecurrenceManager( _mainBooking, _currentAppointments.Values );
                }
                // In OnlyThis mode the grid keeps only the first date key and every other date is
                // removed from it.
                if( _recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis )
                {
                    RecurrenceDate[] dates = _matrix.GetRowKeys();
                    if( dates.Length > 1 )
                    {
                        RecurrenceDate[] removedDates = new RecurrenceDate[dates.Length - 1];
                        for( int i = 0; i < removedDates.Length; i++ )
                        {
                            removedDates[i] = dates[i + 1];
                        }
                        RemoveDate( removedDates );
                        // When the appointment lies on the rule's start day, the rule is detached
                        // (id 0). Otherwise the rule is cut off at this appointment's end date, so
                        // that the series ends here.
                        if( _currentAppointment.DoBy.Year == _currentAppointment.RecurrenceRule.StartDate.Year )
                        {
                            if( _currentAppointment.DoBy.Month == _currentAppointment.RecurrenceRule.StartDate.Month )
                            {
                                if( _currentAppointment.DoBy.Day == _currentAppointment.RecurrenceRule.StartDate.Day )
                                {
                                    _currentAppointment.Row.RecurrenceRuleId = 0;
                                }
                            }
                        }
                        if( _currentAppointment.Row.RecurrenceRuleId > 0 )
                        {
                            _currentAppointment.RecurrenceRule.EndDate = _currentAppointment.EndDate;
                        }
                    }
                }
            }
        }

        private void IterateForRepeatingChange( RepeatingChangeHandler handler )
        {
            // don't trigger if we're told to leave recurring appointments to their own designs
            if( _bIngoreRecurringChanges )
                return;
            // Changes are copied only to the current participant's appointments on the other
            // dates: the same AssociateId, but not the current appointment itself.
            if( _recurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis  )
            {
                // update data on all current appointments - notice that this might include ones that we've added.
                if(!_isBookingMasterMissing)
                {
                    Diagnostic.Diagnose( diag => ValidateCurrentItems( diag ) );
                }
                foreach( Appointment currentItem in _currentAppointments.Values )
                {
                    if( (object) currentItem != _currentAppointment && currentItem.Row.AssociateId == _currentAppointment.Row.AssociateId )
                        handler( currentItem );
                }
            }
        }

        void OnAssociateIdChange( TableRowBase fieldOwner, int persistedValue, int currentValue, int newValue )
        {
            // An owner of 0 is rejected before the grid is touched.
            if( newValue == 0 )
                throw new SoInvalidArgumentException( "It is not possbile to change the owner of an appointment to no-one",
                                                      typeof( int ), newValue );

            // The old column key is the previous associate plus the invited person of the changed
            // row, or of the master row when the sender is not an AppointmentRow. The new key
            // carries only the associate id.
            ParticipantInfo oldOwner = new ParticipantInfo();
            oldOwner.AssociateId = currentValue;
            AppointmentRow fieldOwnerAsAppRow = fieldOwner as AppointmentRow;
            if( fieldOwnerAsAppRow != null )
                oldOwner.PersonId = fieldOwnerAsAppRow.InvitedPersonId;
            else
                oldOwner.PersonId = MainBookingRow.InvitedPersonId;
            ParticipantInfo newOwner = new ParticipantInfo();
            newOwner.AssociateId = newValue;
            ValidateParticipant( newOwner );
            _matrix.AlterColumnKey( oldOwner, newOwner );
        }

        void OnDoByChange( TableRowBase fieldOwner, DateTime persistedValue, DateTime currentValue, DateTime newValue )
        {
            // ownership demanded in this case as the doby date only makes sense for secretaries and owners
            DemandOwnership( OwnershipIndex.OwnerSecretary );
            new RecurrenceDate().Date = currentValue.Date;
            new RecurrenceDate().Date = newValue.Date;
            // Only calendar days count. Moving from the 10th to the 12th gives +2, while a change
            // of time within the same day gives 0 and leaves every key alone.
            int visualDaysChange = ( newValue.Date - currentValue.Date ).Days;
            if( visualDaysChange != 0 )
            {
                LoadChildren();
                RecurrenceDate[] dates = _matrix.GetRowKeys();
                Array.Sort( dates );
                if( _bIngoreRecurringChanges )
                {
                    dates = new RecurrenceDate[]
                    {
                        dates[ 0 ]
                    };
                }
                // Keys are shifted starting from the side they move toward, so a new key never
                // lands on one not yet moved. With dates d, d+1, d+2 and +2, d+2 goes to d+4 first
                // and d goes to d+2 last, after d+2 has been freed.
                for( int i = visualDaysChange < 0 ? 0 : dates.Length - 1;
                     visualDaysChange < 0 ? i < dates.Length : i >= 0; i -= Math.Sign( visualDaysChange ) )
                {
                    RecurrenceDate newKey = new RecurrenceDate();
                    newKey.Date = dates[ i ].Date.AddDays( visualDaysChange );
                    if( _matrix.ContainsRow( dates[ i ] ) )
                        _matrix.AlterRowKey( dates[ i ], newKey );
                    // The appointment is copied under the new key before the old key is dropped.
                    // Removing a date that is absent does nothing.
                    if( _currentAppointments.ContainsKey( dates[ i ] ) )
                        _currentAppointments[ newKey ] = _currentAppointments[ dates[ i ] ];
                    _currentAppointments.Remove( dates[ i ] );
                }
            }

            if( _currentAppointment.Row.RecurrenceRuleId > 0 )
            {
                // The rule's range is widened so that it still covers the new start date.
                if( _currentAppointment.RecurrenceRule.StartDate > newValue.Date )
                    _currentAppointment.RecurrenceRule.StartDate = newValue.Date;
                if( _currentAppointment.RecurrenceRule.EndDate < newValue.Date )
                    _currentAppointment.RecurrenceRule.EndDate = newValue.Date;
            }
            // The manager's dates are replaced only while it holds as many dates as the grid has
            // rows.
            if( _recurrenceManager.Dates.Length == _matrix.Height )
                _recurrenceManager.Dates = _matrix.GetRowKeys();
            // OriginalStartDate follows DoBy when it was never set, or when it still had the old
            // time of day outside OnlyThis mode. The ignore flag is raised around the assignment
            // so that the change is not copied to the other dates.
            if( ( RecurrenceUpdateMode != RecurrenceUpdateMode.OnlyThis && CurrentAppointmentRow.OriginalStartDate.TimeOfDay == currentValue.TimeOfDay )
                || ( CurrentAppointmentRow.OriginalStartDate <= DateTime.MinValue ) )
            {
                bool bPrevious = _bIngoreRecurringChanges;
                _bIngoreRecurringChanges = true;
                CurrentAppointmentRow.OriginalStartDate = newValue;
                _bIngoreRecurringChanges = bPrevious;
            }

        }

        private void AppointmentText_OnTextChange( TableRowBase fieldOwner, String persistedValue, String currentValue, string newValue )
        {
            // The text change is handed to the recurrence manager once for each of the owner's
            // other dates.
            IterateForRepeatingChange( appointment => _recurrenceManager.OnTextChange( appointment, persistedValue, currentValue, newValue ) );
        }

        void AppointmentRow_OnValueChanged( TableRowBase fieldOwner, FieldInfo field, object persistedValue, object currentValue, object newValue )
        {
            IterateForRepeatingChange( appointment => _recurrenceManager.OnAppointmentRowValueChanged( appointment, fieldOwner, field, persistedValue, currentValue, newValue ) );
        }

        void UdefHelper_OnUdefValueChange( string progId, object oldValue, object newValue )
        {
            IterateForRepeatingChange( appointment => _recurrenceManager.OnUdefValueChange( appointment, progId, oldValue, newValue ) );
        }

        private void LinksHelper_OnEntityDetailsHelperAdded( EntityDetailsHelper<TableRowBase, RelationsRow> source, TableRowBase parent, RelationsRow item )
        {
            IterateForRepeatingChange( appointment => _recurrenceManager.OnLinksAdded( appointment, source as ActivityLinksHelper, parent as AppointmentRow, item ) );
        }

        private void LinksHelper_OnEntityDetailsHelperRemoved( EntityDetailsHelper<TableRowBase, RelationsRow> source , TableRowBase parent, RelationsRow item )
        {
            IterateForRepeatingChange( appointment => _recurrenceManager.OnLinksRemoved( appointment, source as ActivityLinksHelper, parent as AppointmentRow, item ) );
        }

        /// <summary>
        /// Gets a value indicating whether this matrix has multiple dates or is based on a recurrence rule.
        /// </summary>
        public bool IsRecurring
        {
            // True for a grid with more than one date or an appointment that still carries a rule
            // id.
            get { return _matrix.Height > 1 || _currentAppointment.Row.RecurrenceRuleId != 0; }
        }


        private void HandlePreviousRecurrences()
        {
            // In OnlyThis mode, and when the master is missing, earlier bookings of the series are
            // never counted.
            if( _recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis || _isBookingMasterMissing )
            {
                _previousAppointmentCount = PreviousAppointmentCount.Zero;
                return;
            }
            // The count is worked out only while it still reads Unknown (its initial value), so later calls reuse
            // the earlier result.
            if( _previousAppointmentCount != PreviousAppointmentCount.Unknown )
                return;
            _previousAppointmentCount = PreviousAppointmentCount.Zero;
            if( _mainBooking.Row.RecurrenceRuleId == 0 )
                return;
            AppointmentTableInfo tinf = TablesInfo.GetAppointmentTableInfo();

            // The master's DoBy is read back from the database, so unsaved edits to the row do not
            // change which bookings count as earlier.
            DateTime doBy = S.NewSelect<AppointmentTableInfo>( _mainBooking.AppointmentId )
                                        .Records( info => info.DoBy )
                                        .Select( record => record.Table.DoBy[ record ] ).First();

            Select s = S.NewSelect();
            // Earlier bookings are those with the same rule and an earlier DoBy, newest first.
            // When the master has a mother, rows sharing that mother are left out.
            s.Restriction = tinf.RecurrenceRuleId.Equal( S.Parameter( _mainBooking.Row.RecurrenceRuleId ) )
                            .And( tinf.DoBy.LessThan( doBy ) );
            bool hasMother = false;
            if( _mainBooking.MotherId != 0 )
            {
                s.RestrictionAnd( tinf.MotherId.UnEqual( S.Parameter( _mainBooking.Row.MotherId ) ) );
                hasMother = true;
            }
            s.ReturnFields.Add( tinf.AppointmentId, tinf.MotherId );
            s.OrderBy.Add( tinf.DoBy, OrderBySortType.Descending );
            int id = 0, mother, tempId = 0;
            using( QueryExecutionHelper queryHelper = new QueryExecutionHelper( s, true ) )
            {
                while( queryHelper.Reader.Read() )
                {
                    mother = 0;
                    int app = 0;
                    app = tinf.AppointmentId[ queryHelper.Reader ];
                    mother = tinf.MotherId[ queryHelper.Reader ];
                    // Bookings are told apart by their mother id when the master has one; a row
                    // without a mother falls back to its own id and switches off mother matching
                    // for the remaining rows.
                    id = hasMother ? mother : app;
                    if( id == 0 )
                    {
                        id = app;
                        hasMother = false;
                    }
                    if( tempId == 0 )
                    {
                        tempId = id;
                    }
                    // The first row sets One. A later row with a different id than the first sets
                    // Many and stops the loop. For example, mother ids 7, 7 give One and 7, 9 give
                    // Many.
                    if( _previousAppointmentCount != PreviousAppointmentCount.One )
                    {
                        _previousAppointmentCount = PreviousAppointmentCount.One;
                        continue;
                    }
                    if( id != tempId )
                    {
                        _previousAppointmentCount = PreviousAppointmentCount.Many;
                        break;
                    }
                }
            }
            // With exactly one earlier booking, its rows are kept. These are all rows under that
            // mother, or just the single appointment when mothers are not used.
            if( _previousAppointmentCount == PreviousAppointmentCount.One )
            {
                if( hasMother )
                {
                    _theFirstBookingInTheSeries = AppointmentRows.GetFromIdxMotherId( id );
                }
                else
                {
                    _theFirstBookingInTheSeries = AppointmentRows.CreateNew();
                    _theFirstBookingInTheSeries.Add( AppointmentRow.GetFromIdxAppointmentId( id ) );
                }
            }
        }

        /// <summary>
        /// Force the calculation of the dates in the appointment series.
        /// </summary>
        public void  CalculateDays()
        {
            // In OnlyThis mode, nothing is recalculated.
            if( _recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis )
                return;
            DemandOwnership( OwnershipIndex.OwnerSecretary );
            _recurrenceManager.RecalculateDays();
            // The manager's dates are copied because SetDates sorts the array it is given in
            // place.
            RecurrenceDate[] dates = new RecurrenceDate[_recurrenceManager.Dates.Length];
            _recurrenceManager.Dates.CopyTo( dates, 0 );
            SetDates( dates );
        }

        /// <summary>
        /// Relocates potential conflicts and updates week day flags
        /// </summary>
        public void ValidateDays()
        {
            // Nothing happens when the master is missing.
            if( _recurrenceManager != null && !_isBookingMasterMissing )
            {
                int recurrenceRuleId = 0;
                if( Recurrence != null )
                    recurrenceRuleId = Recurrence.RecurrenceId;

                int currentAssociateId = 0;
                if( _currentAppointment.Row.AssociateId > 0 )
                    currentAssociateId = _currentAppointment.Row.AssociateId;
                else
                    currentAssociateId = SoContext.CurrentPrincipal.AssociateId;


                int parentAppointmentID = 0;
                if( MainBookingRow != null )
                    parentAppointmentID = MainBookingRow.AppointmentId;
                else
                    parentAppointmentID = CurrentAppointmentRow.MotherId;

                RecurrenceDate[] dates = _matrix.GetRowKeys();
                Array.Sort( dates );
                _recurrenceManager.Dates = dates;
                // The duration is measured from midnight of DoBy's day to EndDate. A 09:00 start
                // ending 10:30 on the same day gives 10:30, next to a time of day of 09:00.
                _recurrenceManager.UpdateConflicts( parentAppointmentID, recurrenceRuleId, CurrentAppointmentRow.DoBy.TimeOfDay, CurrentAppointmentRow.EndDate - CurrentAppointmentRow.DoBy.Date, _matrix.GetColumnKeys() );
            }
        }

        /// <summary>
        /// Moves the appointment matrix to a new time.
        /// </summary>
        /// <param name="newStartTime"></param>
        public void Move( DateTime newStartTime )
        {
            DemandOwnership( OwnershipIndex.OwnerSecretary );
            if( BookingType == BookingType.Participant )
                throw new SoIllegalOperationException( "Participants can not move a booking" );
            LoadChildren();
            // The shift is measured from the main booking's start (or the current appointment's
            // when the master is missing) and applied to both start and end of the current
            // appointment, so the length stays the same. The date handlers then move the other
            // copies.
            TimeSpan diff = newStartTime - ( _mainBooking ?? _currentAppointment ).DoBy;
            _currentAppointment.DoBy += diff;
            _currentAppointment.EndDate += diff;
        }

        /// <summary>
        /// Gets all dates.
        /// </summary>
        /// <returns></returns>
        public RecurrenceDate[] GetDates()
        {
            // Returned in the grid's own order, not sorted.
            return _matrix.GetRowKeys();
        }


        /// <summary>
        /// Gets the recurrence info maintained with this matrix.
        /// </summary>
        /// <value>The recurrence.</value>
        public RecurrenceInfo Recurrence
        {
            // The constructor always creates the manager, so after construction this never
            // dereferences null.
            get { return _recurrenceManager.RecurrenceInfo; }
            set { _recurrenceManager.RecurrenceInfo = value; }
        }

        /// <summary>
        /// Gets the recurrence update mode.
        /// </summary>
        /// <value>The recurrence update mode.</value>
        public RecurrenceUpdateMode RecurrenceUpdateMode
        {
            get { return _recurrenceUpdateMode; }
        }

        /// <summary>
        /// Sets and fills the matrix with appointments for the given dates. If a date already exists for the matrix, that appointment is not touched.
        /// The only exception to this is the main booking, if present - in which case we reassign it to the new current appointment.
        /// </summary>
        /// <param name="dates">The dates.</param>
        public void SetDates( params RecurrenceDate[] dates )
        {
            // Only the master can get here: a participant's current appointment is not
            // _mainBooking, and when the master is missing _mainBooking is null, so the method
            // returns.
            if( _recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis )
                return;
            // We do not allow this to be called for recipients, who cannot perform such operations.  Note that
            // a missing booking master does not exempt one from this call.
            if( _currentAppointment != _mainBooking || _recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis || dates.Length < 1 )
                return;
            DemandOwnership( OwnershipIndex.OwnerSecretary );

            // The earliest date becomes the current appointment's date and the others are compared
            // with the existing keys other than the old current date. Grid days 1,2,3 with the
            // current on 1 and input 0,2,4 keep 2, add 4, remove 3 and move the current
            // appointment from 1 to 0.
            List<RecurrenceDate> _toBeAdded = new List<RecurrenceDate>( dates.Length );
            List<RecurrenceDate> _toBeRemoved = new List<RecurrenceDate>( _matrix.Height );

            RecurrenceDate oldCurrentDate = GetRecurrenceDate( _currentAppointment );
            _toBeRemoved.AddRange( _matrix.GetRowKeys() );
            _toBeRemoved.Remove( oldCurrentDate );

            RecurrenceDate[] dates2 = new RecurrenceDate[dates.Length - 1];
            // Sorts the caller's array in place.
            Array.Sort( dates );
            Array.Copy( dates, 1, dates2, 0, dates2.Length );
            RecurrenceDate newCurrentDate = dates[ 0 ];

            foreach( RecurrenceDate dt in dates2 )
            {
                if( _toBeRemoved.Contains( dt ) )
                    _toBeRemoved.Remove( dt );
                else
                    _toBeAdded.Add( dt );
            }
            _toBeAdded.Sort();
            // Children are loaded only when dates are really added or removed.
            if( _toBeAdded.Count > 0 || _toBeRemoved.Count > 0 )
            {
                LoadChildren();
            }
            DoWhileIgnoringAutoRecurrence( delegate
            {
                                        // Old dates are removed before the current appointment
                                        // moves and new dates are added, so the current
                                        // appointment's new date is already set when the new
                                        // copies are made.
                                        RemoveDate( _toBeRemoved.ToArray() );

                                        if( oldCurrentDate != newCurrentDate )
                                        {
                                            RecurrenceManager.UpdateAppointmentWithDate( _currentAppointment, newCurrentDate );
                                        }
                                        AddDate( _toBeAdded.ToArray() );
            } );
        }
        delegate void ToDoWhileIgnoringAutoRecurrence();
        private void DoWhileIgnoringAutoRecurrence( ToDoWhileIgnoringAutoRecurrence toDo )
        {
            // The previous value is put back in finally, so nested calls and exceptions leave the
            // flag as it was.
            bool bBefore = _bIngoreRecurringChanges;
            try
            {
                _bIngoreRecurringChanges = true;
                toDo();
            }
            finally
            {
                _bIngoreRecurringChanges = bBefore;
            }
        }

        /// <summary>
        /// Adds dates to the appointment matrix.
        /// </summary>
        /// <param name="dates">The dates to add</param>
        public void AddDate( params DateTime[] dates )
        {
            // In OnlyThis mode, nothing is added.
            if( _recurrenceUpdateMode == RecurrenceUpdateMode.OnlyThis )
                return;
            DemandOwnership( OwnershipIndex.OwnerSecretary );
            LoadChildren();
            // Each DateTime is wrapped in a RecurrenceDate and handed to the RecurrenceDate
            // overload, which SetDates also calls directly.
            AddDate(
                Array.ConvertAll(
                    dates, ( DateTime date ) => new RecurrenceDate() {Date = date} ) );
        }
    }
}
