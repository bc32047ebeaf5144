/*
 * Maps one record of the TicketAlert table onto an object that keeps two copies of every column:
 * the values last read or saved (the _persisted fields) and the values being edited (the _current
 * fields). OnLoad fills the persisted copy from a reader, and Reset copies it to the current one.
 * Properties, the name-based indexer and the validator then edit current values; IsDirty compares
 * the two copies, and InnerFieldValuePairs turns the difference into the column list for an insert
 * or update. After a successful save, OnSavedAsync copies current back to persisted. Nested index
 * classes build the restriction that loads rows: IdxTicketAlertId matches one key, and
 * CustomSearch collects any restriction and ordering.
 */
namespace ZenreTix.CRM.Rows {
    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.CRM.Data;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    [ExcludeFromCodeCoverage]
    public partial class TicketAlertRow : TableRowBase {
        /// <summary>
        /// When an index drives the construction, the row takes its table metadata from that index;
        /// with no index it fetches the TicketAlert table info from TablesInfo. Either way
        /// _tableInfo is set before any other member reads it, and OnLoad may later replace it with
        /// the table info handed to the load.
        /// </summary>
        protected internal TicketAlertRow(TicketAlertRowIdxBase idx) : base(idx) {
            if (idx != null) {
                this._tableInfo = idx.TableInfo;
            } else {
                this._tableInfo = TablesInfo.GetTicketAlertTableInfo();
            }
        }

        #region Table field implementation accessors
        /// <summary>
        /// Column metadata for this row. Every field-value pair, restriction and Read-right lookup
        /// in this class keys on its FieldInfo members, and TableInfo and TicketAlertTableInfo both
        /// return this same object.
        /// </summary>
        private TicketAlertTableInfo _tableInfo;
        #endregion


        #region Class methods
        /// <summary>
        /// The row is built by ClassFactory rather than by new, then cast to TicketAlertRow; the
        /// cast throws InvalidCastException if the factory returns some other type.
        /// </summary>
        public static TicketAlertRow CreateNew() {
            return (TicketAlertRow)ClassFactory.Create(typeof(TicketAlertRow));
        }

        public static TicketAlertRow GetFromReader(SoDataReader reader, TicketAlertTableInfo tableInfo) {
            TicketAlertRow row = TicketAlertRow.CreateNew();
            // The key column is checked before anything else is read. When the reader gives null
            // there, Load is skipped and the row is returned with its initial values: persisted id
            // 0, so IsNew is true, and IsDirty false.
            if (reader[tableInfo.TicketAlertId] != null) {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Loads through the caller's CustomSearch by handing it to the search's own
        /// ToTicketAlertRowAsync, so the search's restriction and ordering decide which record is
        /// read.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketAlertRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default) {
            return await query.ToTicketAlertRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the key in an IdxTicketAlertId, whose restriction is TicketAlertId equal to the
        /// given value, and loads through that index.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TicketAlertRow> GetFromIdxTicketAlertIdAsync(int ticketAlertId, CancellationToken cancellationToken = default) {
            IdxTicketAlertId idx = new IdxTicketAlertId(ticketAlertId);
            return await idx.ToTicketAlertRowAsync(cancellationToken);
        }

        /// <summary>
        /// Transforms the custom search into a TicketAlertRow.
        /// </summary>
        public static TicketAlertRow GetFromCustomSearch(TicketAlertRow.CustomSearch query) {
            // Blocking counterpart of GetFromCustomSearchAsync; it goes through the search's
            // synchronous ToTicketAlertRow.
            return query.ToTicketAlertRow();
        }

        /// <summary>
        /// Typed view of the object that TableInfo returns as the base type, for callers that need
        /// the TicketAlert column members.
        /// </summary>
        public TicketAlertTableInfo TicketAlertTableInfo {
            get {
                return _tableInfo;
            }
        }

        public override TableInfo TableInfo {
            get {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Defaulting is delegated wholly to RowDefaulter, which receives this row together with
        /// the chosen strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default) {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Builds a short debug label from the current values, not the persisted ones. Example: a
        /// new row with id 0 and EmailTo set to x gives "TicketAlert [New] [Dirty] (0) x, ". The
        /// row counts as dirty because x differs from the empty persisted value. The trailing
        /// separator and space stay in the result.
        /// </summary>
        public override string ToString() {
            string result = "TicketAlert ";
            if (IsNew) {
                result = result + "[New] ";
            }
            if (IsDirty) {
                result = result + "[Dirty] ";
            }
            result = result + "(" + TicketAlertId.ToString() + ") ";
            // Both text fields are compared to the empty string by value, so an empty field is
            // left out. A null field differs from empty, and concatenating null adds no text, so a
            // null EmailTo or SmsTo still appends ", ".
            if (_currentEmailTo != string.Empty) {
                result = result + _currentEmailTo + ", ";
            }
            if (_currentSmsTo != string.Empty) {
                result = result + _currentSmsTo + ", ";
            }

            return result;
        }

        #endregion

        #region Primary key implementation
        /// <summary>
        /// The key sent to SQL is the current id. On an update this equals the persisted id,
        /// because InnerFieldValuePairs throws when the two differ.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue {
            get {
                return S.Parameter(Convert.ToInt32(_currentTicketAlertId));
            }
        }

        /// <summary>
        /// Returns the key column's metadata; it pairs with the value from InnerPrimaryKeyValue.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey {
            get {
                return _tableInfo.TicketAlertId;
            }
        }
        #endregion

        #region Table field value accessors (SQL)

        /// <summary>
        /// A row counts as new while its persisted id is 0. That holds for a freshly constructed
        /// row and after SetRowAsNew. It stops holding once OnLoad reads a nonzero key, or once
        /// OnSavedAsync copies a nonzero current id after a successful insert.
        /// </summary>
        public override bool IsNew {
            get {
                return (_persistedTicketAlertId == 0);
            }
        }

        /// <summary>
        /// Zeroing the persisted id makes IsNew true. Setting the current id to -1 makes it differ
        /// from that 0, so IsDirty is true even when no other column changed. The other persisted
        /// values are kept, but because IsNew picks the full column list, the next insert sends
        /// every current value anyway.
        /// </summary>
        public override void SetRowAsNew() {
            _persistedTicketAlertId = 0;
            _currentTicketAlertId = -1;
        }

        /// <summary>
        /// Dirtiness is computed by comparing all 17 current/persisted pairs rather than tracked by
        /// a flag. Setting a property back to its stored value therefore makes the row clean again:
        /// Priority loaded as 3, set to 5 and then back to 3 leaves IsDirty false. Strings compare
        /// by value, so a different instance with equal text is no change.
        /// </summary>
        public override bool IsDirty {
            get {
                return (_currentTicketAlertId != _persistedTicketAlertId
                    || _currentPriority != _persistedPriority
                    || _currentAlertLevel != _persistedAlertLevel
                    || _currentAlertTimeout != _persistedAlertTimeout
                    || _currentAction != _persistedAction
                    || _currentDelegateTo != _persistedDelegateTo
                    || _currentScriptId != _persistedScriptId
                    || _currentEmailTo != _persistedEmailTo
                    || _currentSmsTo != _persistedSmsTo
                    || _currentReplyTemplateIdCustomer != _persistedReplyTemplateIdCustomer
                    || _currentReplyTemplateIdUser != _persistedReplyTemplateIdUser
                    || _currentReplyTemplateIdCatmast != _persistedReplyTemplateIdCatmast
                    || _currentReplyTemplateIdEmail != _persistedReplyTemplateIdEmail
                    || _currentRtiCustomerSms != _persistedRtiCustomerSms
                    || _currentReplyTemplateIdUserSms != _persistedReplyTemplateIdUserSms
                    || _currentReplyTemplateIdCatmastSms != _persistedReplyTemplateIdCatmastSms
                    || _currentReplyTemplateIdSms != _persistedReplyTemplateIdSms
                    );
            }

        }

        /// <summary>
        /// Produces the column-to-value map for a save. For a new row all 17 columns are included,
        /// key first. For an existing row, only columns whose current value differs from the
        /// persisted one are added, so an unchanged loaded row yields an empty map. Example: a
        /// loaded row with Priority changed from 3 to 5 and nothing else edited yields one Priority
        /// entry.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs {
            get {
                ArgumentParameterCollection fvPairs = new ArgumentParameterCollection();
                if (IsNew) {
                    // All fields need saving when inserting a new entity.
                    fvPairs[_tableInfo.TicketAlertId] = S.Parameter(_currentTicketAlertId);
                    fvPairs[_tableInfo.Priority] = S.Parameter(_currentPriority);
                    // AlertLevel is the only column built with the extra true argument, here and
                    // in the update branch below; the two branches should stay alike.
                    fvPairs[_tableInfo.AlertLevel] = S.Parameter(_currentAlertLevel , true);
                    fvPairs[_tableInfo.AlertTimeout] = S.Parameter(_currentAlertTimeout);
                    fvPairs[_tableInfo.Action] = S.Parameter(_currentAction);
                    fvPairs[_tableInfo.DelegateTo] = S.Parameter(_currentDelegateTo);
                    fvPairs[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
                    fvPairs[_tableInfo.EmailTo] = S.Parameter(_currentEmailTo);
                    fvPairs[_tableInfo.SmsTo] = S.Parameter(_currentSmsTo);
                    fvPairs[_tableInfo.ReplyTemplateIdCustomer] = S.Parameter(_currentReplyTemplateIdCustomer);
                    fvPairs[_tableInfo.ReplyTemplateIdUser] = S.Parameter(_currentReplyTemplateIdUser);
                    fvPairs[_tableInfo.ReplyTemplateIdCatmast] = S.Parameter(_currentReplyTemplateIdCatmast);
                    fvPairs[_tableInfo.ReplyTemplateIdEmail] = S.Parameter(_currentReplyTemplateIdEmail);
                    fvPairs[_tableInfo.RtiCustomerSms] = S.Parameter(_currentRtiCustomerSms);
                    fvPairs[_tableInfo.ReplyTemplateIdUserSms] = S.Parameter(_currentReplyTemplateIdUserSms);
                    fvPairs[_tableInfo.ReplyTemplateIdCatmastSms] = S.Parameter(_currentReplyTemplateIdCatmastSms);
                    fvPairs[_tableInfo.ReplyTemplateIdSms] = S.Parameter(_currentReplyTemplateIdSms);
                } else {
                    // Only changed fields need to be saved when updating.
                    if (_currentTicketAlertId != _persistedTicketAlertId) {
                        // A changed key is refused before any pair is built. On a loaded row, the
                        // current id can be moved away from the persisted one through
                        // SetPrimaryKey, IdxTicketAlertId.UpdateRow or the ref argument given to
                        // the validator, and any of these leads here on the next save.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TicketAlert.TicketAlertId) should be the same for an SQL UPDATE command!", true);
                    }
                    // Each remaining check mirrors one term of IsDirty, so exactly the non-key
                    // columns that IsDirty sees as changed are written.
                    if (_currentPriority != _persistedPriority) {
                        fvPairs[_tableInfo.Priority] = S.Parameter(_currentPriority);
                    }
                    if (_currentAlertLevel != _persistedAlertLevel) {
                        fvPairs[_tableInfo.AlertLevel] = S.Parameter(_currentAlertLevel, true);
                    }
                    if (_currentAlertTimeout != _persistedAlertTimeout) {
                        fvPairs[_tableInfo.AlertTimeout] = S.Parameter(_currentAlertTimeout);
                    }
                    if (_currentAction != _persistedAction) {
                        fvPairs[_tableInfo.Action] = S.Parameter(_currentAction);
                    }
                    if (_currentDelegateTo != _persistedDelegateTo) {
                        fvPairs[_tableInfo.DelegateTo] = S.Parameter(_currentDelegateTo);
                    }
                    if (_currentScriptId != _persistedScriptId) {
                        fvPairs[_tableInfo.ScriptId] = S.Parameter(_currentScriptId);
                    }
                    if (_currentEmailTo != _persistedEmailTo) {
                        fvPairs[_tableInfo.EmailTo] = S.Parameter(_currentEmailTo);
                    }
                    if (_currentSmsTo != _persistedSmsTo) {
                        fvPairs[_tableInfo.SmsTo] = S.Parameter(_currentSmsTo);
                    }
                    if (_currentReplyTemplateIdCustomer != _persistedReplyTemplateIdCustomer) {
                        fvPairs[_tableInfo.ReplyTemplateIdCustomer] = S.Parameter(_currentReplyTemplateIdCustomer);
                    }
                    if (_currentReplyTemplateIdUser != _persistedReplyTemplateIdUser) {
                        fvPairs[_tableInfo.ReplyTemplateIdUser] = S.Parameter(_currentReplyTemplateIdUser);
                    }
                    if (_currentReplyTemplateIdCatmast != _persistedReplyTemplateIdCatmast) {
                        fvPairs[_tableInfo.ReplyTemplateIdCatmast] = S.Parameter(_currentReplyTemplateIdCatmast);
                    }
                    if (_currentReplyTemplateIdEmail != _persistedReplyTemplateIdEmail) {
                        fvPairs[_tableInfo.ReplyTemplateIdEmail] = S.Parameter(_currentReplyTemplateIdEmail);
                    }
                    if (_currentRtiCustomerSms != _persistedRtiCustomerSms) {
                        fvPairs[_tableInfo.RtiCustomerSms] = S.Parameter(_currentRtiCustomerSms);
                    }
                    if (_currentReplyTemplateIdUserSms != _persistedReplyTemplateIdUserSms) {
                        fvPairs[_tableInfo.ReplyTemplateIdUserSms] = S.Parameter(_currentReplyTemplateIdUserSms);
                    }
                    if (_currentReplyTemplateIdCatmastSms != _persistedReplyTemplateIdCatmastSms) {
                        fvPairs[_tableInfo.ReplyTemplateIdCatmastSms] = S.Parameter(_currentReplyTemplateIdCatmastSms);
                    }
                    if (_currentReplyTemplateIdSms != _persistedReplyTemplateIdSms) {
                        fvPairs[_tableInfo.ReplyTemplateIdSms] = S.Parameter(_currentReplyTemplateIdSms);
                    }
                }

                return fvPairs;
            }

        }
        #endregion
        /// <summary>
        /// The key has no public setter. The indexer and InternalSetValue refuse it too. It changes
        /// only through OnLoad, Reset, SetPrimaryKey, SetRowAsNew, Validate or an IdxTicketAlertId
        /// updating the row.
        /// </summary>
        public virtual int TicketAlertId {
            get {
                return _currentTicketAlertId;
            }
        }


        /// <summary>
        /// Like every setter below, this writes only the current value. The persisted value is
        /// untouched, so the change shows in IsDirty and InnerFieldValuePairs until a successful
        /// save or a Reset.
        /// </summary>
        public virtual int Priority {
            get {
                return _currentPriority;
            }
            set {
                if (_currentPriority != value) {
                    _currentPriority = value;
                }
            }
        }


        /// <summary>
        /// AlertLevel is the one short column. The indexer and InternalSetValue unbox to short for
        /// it, so a boxed int passed for this field throws InvalidCastException.
        /// </summary>
        public virtual short AlertLevel {
            get {
                return _currentAlertLevel;
            }
            set {
                if (_currentAlertLevel != value) {
                    _currentAlertLevel = value;
                }
            }
        }


        public virtual int AlertTimeout {
            get {
                return _currentAlertTimeout;
            }
            set {
                if (_currentAlertTimeout != value) {
                    _currentAlertTimeout = value;
                }
            }
        }


        public virtual int Action {
            get {
                return _currentAction;
            }
            set {
                if (_currentAction != value) {
                    _currentAction = value;
                }
            }
        }


        public virtual int DelegateTo {
            get {
                return _currentDelegateTo;
            }
            set {
                if (_currentDelegateTo != value) {
                    _currentDelegateTo = value;
                }
            }
        }


        public virtual int ScriptId {
            get {
                return _currentScriptId;
            }
            set {
                if (_currentScriptId != value) {
                    _currentScriptId = value;
                }
            }
        }


        /// <summary>
        /// Starts as an empty string rather than null. Assigning null is accepted; because null
        /// differs from the empty persisted value, it makes the row dirty.
        /// </summary>
        public virtual string EmailTo {
            get {
                return _currentEmailTo;
            }
            set {
                if (_currentEmailTo != value) {
                    _currentEmailTo = value;
                }
            }
        }


        public virtual string SmsTo {
            get {
                return _currentSmsTo;
            }
            set {
                if (_currentSmsTo != value) {
                    _currentSmsTo = value;
                }
            }
        }


        public virtual int ReplyTemplateIdCustomer {
            get {
                return _currentReplyTemplateIdCustomer;
            }
            set {
                if (_currentReplyTemplateIdCustomer != value) {
                    _currentReplyTemplateIdCustomer = value;
                }
            }
        }


        public virtual int ReplyTemplateIdUser {
            get {
                return _currentReplyTemplateIdUser;
            }
            set {
                if (_currentReplyTemplateIdUser != value) {
                    _currentReplyTemplateIdUser = value;
                }
            }
        }


        public virtual int ReplyTemplateIdCatmast {
            get {
                return _currentReplyTemplateIdCatmast;
            }
            set {
                if (_currentReplyTemplateIdCatmast != value) {
                    _currentReplyTemplateIdCatmast = value;
                }
            }
        }


        public virtual int ReplyTemplateIdEmail {
            get {
                return _currentReplyTemplateIdEmail;
            }
            set {
                if (_currentReplyTemplateIdEmail != value) {
                    _currentReplyTemplateIdEmail = value;
                }
            }
        }


        public virtual int RtiCustomerSms {
            get {
                return _currentRtiCustomerSms;
            }
            set {
                if (_currentRtiCustomerSms != value) {
                    _currentRtiCustomerSms = value;
                }
            }
        }


        public virtual int ReplyTemplateIdUserSms {
            get {
                return _currentReplyTemplateIdUserSms;
            }
            set {
                if (_currentReplyTemplateIdUserSms != value) {
                    _currentReplyTemplateIdUserSms = value;
                }
            }
        }


        public virtual int ReplyTemplateIdCatmastSms {
            get {
                return _currentReplyTemplateIdCatmastSms;
            }
            set {
                if (_currentReplyTemplateIdCatmastSms != value) {
                    _currentReplyTemplateIdCatmastSms = value;
                }
            }
        }


        public virtual int ReplyTemplateIdSms {
            get {
                return _currentReplyTemplateIdSms;
            }
            set {
                if (_currentReplyTemplateIdSms != value) {
                    _currentReplyTemplateIdSms = value;
                }
            }
        }


        /// <summary>
        /// Name-based access to the same properties. Before matching, the name is lower-cased with
        /// the invariant culture and its underscores are removed, so Ticket_Alert_Id, TICKETALERTID
        /// and id all reach the key. Values come back boxed. An unrecognised name throws
        /// ArgumentException, and a null name throws NullReferenceException at ToLowerInvariant.
        /// </summary>
        public override object this[string fieldName] {
            get {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "id":
                    case "ticketalertid":
                        return this.TicketAlertId;
                    case "priority":
                        return this.Priority;
                    case "alertlevel":
                        return this.AlertLevel;
                    case "alerttimeout":
                        return this.AlertTimeout;
                    case "action":
                        return this.Action;
                    case "delegateto":
                        return this.DelegateTo;
                    case "scriptid":
                        return this.ScriptId;
                    case "emailto":
                        return this.EmailTo;
                    case "smsto":
                        return this.SmsTo;
                    case "replytemplateidcustomer":
                        return this.ReplyTemplateIdCustomer;
                    case "replytemplateiduser":
                        return this.ReplyTemplateIdUser;
                    case "replytemplateidcatmast":
                        return this.ReplyTemplateIdCatmast;
                    case "replytemplateidemail":
                        return this.ReplyTemplateIdEmail;
                    case "rticustomersms":
                        return this.RtiCustomerSms;
                    case "replytemplateidusersms":
                        return this.ReplyTemplateIdUserSms;
                    case "replytemplateidcatmastsms":
                        return this.ReplyTemplateIdCatmastSms;
                    case "replytemplateidsms":
                        return this.ReplyTemplateIdSms;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The setter unboxes with exact-type casts, so the value must be boxed as the
            // property's own type. A boxed long for Priority, or null for any int column, throws
            // rather than converting; the two string columns accept null. Assignments go through
            // the public setters, so they affect IsDirty just like direct property writes.
            set {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                    case "id":
                    case "ticketalertid":
                        // The key is never writable by name; both spellings that reach it throw
                        // SoException.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "priority":
                        this.Priority = (int)value;
                        break;
                    case "alertlevel":
                        this.AlertLevel = (short)value;
                        break;
                    case "alerttimeout":
                        this.AlertTimeout = (int)value;
                        break;
                    case "action":
                        this.Action = (int)value;
                        break;
                    case "delegateto":
                        this.DelegateTo = (int)value;
                        break;
                    case "scriptid":
                        this.ScriptId = (int)value;
                        break;
                    case "emailto":
                        this.EmailTo = (string)value;
                        break;
                    case "smsto":
                        this.SmsTo = (string)value;
                        break;
                    case "replytemplateidcustomer":
                        this.ReplyTemplateIdCustomer = (int)value;
                        break;
                    case "replytemplateiduser":
                        this.ReplyTemplateIdUser = (int)value;
                        break;
                    case "replytemplateidcatmast":
                        this.ReplyTemplateIdCatmast = (int)value;
                        break;
                    case "replytemplateidemail":
                        this.ReplyTemplateIdEmail = (int)value;
                        break;
                    case "rticustomersms":
                        this.RtiCustomerSms = (int)value;
                        break;
                    case "replytemplateidusersms":
                        this.ReplyTemplateIdUserSms = (int)value;
                        break;
                    case "replytemplateidcatmastsms":
                        this.ReplyTemplateIdCatmastSms = (int)value;
                        break;
                    case "replytemplateidsms":
                        this.ReplyTemplateIdSms = (int)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
                return;
            }
        }

        /// <summary>
        /// Same name mapping, casts and key refusal as the indexer setter. The two switches must
        /// list the same names, or a column would be settable one way but not the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) {
                case "id":
                case "ticketalertid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "priority":
                    this.Priority = (int)value;
                    break;
                case "alertlevel":
                    this.AlertLevel = (short)value;
                    break;
                case "alerttimeout":
                    this.AlertTimeout = (int)value;
                    break;
                case "action":
                    this.Action = (int)value;
                    break;
                case "delegateto":
                    this.DelegateTo = (int)value;
                    break;
                case "scriptid":
                    this.ScriptId = (int)value;
                    break;
                case "emailto":
                    this.EmailTo = (string)value;
                    break;
                case "smsto":
                    this.SmsTo = (string)value;
                    break;
                case "replytemplateidcustomer":
                    this.ReplyTemplateIdCustomer = (int)value;
                    break;
                case "replytemplateiduser":
                    this.ReplyTemplateIdUser = (int)value;
                    break;
                case "replytemplateidcatmast":
                    this.ReplyTemplateIdCatmast = (int)value;
                    break;
                case "replytemplateidemail":
                    this.ReplyTemplateIdEmail = (int)value;
                    break;
                case "rticustomersms":
                    this.RtiCustomerSms = (int)value;
                    break;
                case "replytemplateidusersms":
                    this.ReplyTemplateIdUserSms = (int)value;
                    break;
                case "replytemplateidcatmastsms":
                    this.ReplyTemplateIdCatmastSms = (int)value;
                    break;
                case "replytemplateidsms":
                    this.ReplyTemplateIdSms = (int)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
            return;
        }

        /// <summary>
        /// Returns a column's value as last loaded or saved, not the edited value. The table check
        /// depends on state. A saved row needs the field's Parent to be this exact TableInfo
        /// object, while a new row accepts any table info for which IsSameTable is true. Fields
        /// from another table get null rather than an exception.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field) {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "id":
                        // The key is matched here under the name id only. Each branch returns the
                        // persisted value only when the Read right check passes for that column.
                        // Otherwise it returns a fallback: 0 for the int and short columns, -1 for
                        // Priority, and an empty string for the two text columns.
                        return this._sentries.FieldRight(_tableInfo.TicketAlertId).CanDo(EFieldRight.Read) ? this._persistedTicketAlertId : default;
                    case "priority":
                        // Priority's fallback is -1, not 0, the same value an untouched Priority
                        // field holds.
                        return this._sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read) ? this._persistedPriority : -1;
                    case "alertlevel":
                        return this._sentries.FieldRight(_tableInfo.AlertLevel).CanDo(EFieldRight.Read) ? this._persistedAlertLevel : default;
                    case "alerttimeout":
                        return this._sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read) ? this._persistedAlertTimeout : default;
                    case "action":
                        return this._sentries.FieldRight(_tableInfo.Action).CanDo(EFieldRight.Read) ? this._persistedAction : default;
                    case "delegateto":
                        return this._sentries.FieldRight(_tableInfo.DelegateTo).CanDo(EFieldRight.Read) ? this._persistedDelegateTo : default;
                    case "scriptid":
                        return this._sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read) ? this._persistedScriptId : default;
                    case "emailto":
                        return this._sentries.FieldRight(_tableInfo.EmailTo).CanDo(EFieldRight.Read) ? this._persistedEmailTo : string.Empty;
                    case "smsto":
                        return this._sentries.FieldRight(_tableInfo.SmsTo).CanDo(EFieldRight.Read) ? this._persistedSmsTo : string.Empty;
                    case "replytemplateidcustomer":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdCustomer).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdCustomer : default;
                    case "replytemplateiduser":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdUser).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdUser : default;
                    case "replytemplateidcatmast":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdCatmast).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdCatmast : default;
                    case "replytemplateidemail":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdEmail).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdEmail : default;
                    case "rticustomersms":
                        return this._sentries.FieldRight(_tableInfo.RtiCustomerSms).CanDo(EFieldRight.Read) ? this._persistedRtiCustomerSms : default;
                    case "replytemplateidusersms":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdUserSms).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdUserSms : default;
                    case "replytemplateidcatmastsms":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdCatmastSms).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdCatmastSms : default;
                    case "replytemplateidsms":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdSms).CanDo(EFieldRight.Read) ? this._persistedReplyTemplateIdSms : default;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            } else {
                return null;
            }
        }

        /// <summary>
        /// Reports whether GetPersistedFieldValue would return a stored value rather than a
        /// fallback or null. It gives false for fields of another table and for columns without the
        /// Read right. Unlike that method, a name that matches no column falls through to false
        /// instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field) {
            if ((field.Parent == this.TableInfo && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew)) {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) {
                    case "id":
                        return this._sentries.FieldRight(_tableInfo.TicketAlertId).CanDo(EFieldRight.Read);
                    case "priority":
                        return this._sentries.FieldRight(_tableInfo.Priority).CanDo(EFieldRight.Read);
                    case "alertlevel":
                        return this._sentries.FieldRight(_tableInfo.AlertLevel).CanDo(EFieldRight.Read);
                    case "alerttimeout":
                        return this._sentries.FieldRight(_tableInfo.AlertTimeout).CanDo(EFieldRight.Read);
                    case "action":
                        return this._sentries.FieldRight(_tableInfo.Action).CanDo(EFieldRight.Read);
                    case "delegateto":
                        return this._sentries.FieldRight(_tableInfo.DelegateTo).CanDo(EFieldRight.Read);
                    case "scriptid":
                        return this._sentries.FieldRight(_tableInfo.ScriptId).CanDo(EFieldRight.Read);
                    case "emailto":
                        return this._sentries.FieldRight(_tableInfo.EmailTo).CanDo(EFieldRight.Read);
                    case "smsto":
                        return this._sentries.FieldRight(_tableInfo.SmsTo).CanDo(EFieldRight.Read);
                    case "replytemplateidcustomer":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdCustomer).CanDo(EFieldRight.Read);
                    case "replytemplateiduser":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdUser).CanDo(EFieldRight.Read);
                    case "replytemplateidcatmast":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdCatmast).CanDo(EFieldRight.Read);
                    case "replytemplateidemail":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdEmail).CanDo(EFieldRight.Read);
                    case "rticustomersms":
                        return this._sentries.FieldRight(_tableInfo.RtiCustomerSms).CanDo(EFieldRight.Read);
                    case "replytemplateidusersms":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdUserSms).CanDo(EFieldRight.Read);
                    case "replytemplateidcatmastsms":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdCatmastSms).CanDo(EFieldRight.Read);
                    case "replytemplateidsms":
                        return this._sentries.FieldRight(_tableInfo.ReplyTemplateIdSms).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Discards edits by copying every persisted value onto its current counterpart, which
        /// makes IsDirty false. OnLoad calls it last, so a freshly read row starts clean.
        /// </summary>
        protected override void Reset() {
            this._currentTicketAlertId = _persistedTicketAlertId;
            this._currentPriority = _persistedPriority;
            this._currentAlertLevel = _persistedAlertLevel;
            this._currentAlertTimeout = _persistedAlertTimeout;
            this._currentAction = _persistedAction;
            this._currentDelegateTo = _persistedDelegateTo;
            this._currentScriptId = _persistedScriptId;
            this._currentEmailTo = _persistedEmailTo;
            this._currentSmsTo = _persistedSmsTo;
            this._currentReplyTemplateIdCustomer = _persistedReplyTemplateIdCustomer;
            this._currentReplyTemplateIdUser = _persistedReplyTemplateIdUser;
            this._currentReplyTemplateIdCatmast = _persistedReplyTemplateIdCatmast;
            this._currentReplyTemplateIdEmail = _persistedReplyTemplateIdEmail;
            this._currentRtiCustomerSms = _persistedRtiCustomerSms;
            this._currentReplyTemplateIdUserSms = _persistedReplyTemplateIdUserSms;
            this._currentReplyTemplateIdCatmastSms = _persistedReplyTemplateIdCatmastSms;
            this._currentReplyTemplateIdSms = _persistedReplyTemplateIdSms;
        }

        /// <summary>
        /// Reads the reader's current record into the persisted fields only, first taking the table
        /// info the caller passes, which may replace the one chosen in the constructor. The casts
        /// are unboxing casts, so each column must arrive boxed as exactly int, short or string; a
        /// null or differently typed value in a numeric column throws.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo) {
            this._tableInfo = (TicketAlertTableInfo)tableInfo;
            _persistedTicketAlertId = (int)reader[_tableInfo.TicketAlertId];
            _persistedPriority = (int)reader[_tableInfo.Priority];
            _persistedAlertLevel = (short)reader[_tableInfo.AlertLevel];
            _persistedAlertTimeout = (int)reader[_tableInfo.AlertTimeout];
            _persistedAction = (int)reader[_tableInfo.Action];
            _persistedDelegateTo = (int)reader[_tableInfo.DelegateTo];
            _persistedScriptId = (int)reader[_tableInfo.ScriptId];
            _persistedEmailTo = (string)reader[_tableInfo.EmailTo];
            _persistedSmsTo = (string)reader[_tableInfo.SmsTo];
            _persistedReplyTemplateIdCustomer = (int)reader[_tableInfo.ReplyTemplateIdCustomer];
            _persistedReplyTemplateIdUser = (int)reader[_tableInfo.ReplyTemplateIdUser];
            _persistedReplyTemplateIdCatmast = (int)reader[_tableInfo.ReplyTemplateIdCatmast];
            _persistedReplyTemplateIdEmail = (int)reader[_tableInfo.ReplyTemplateIdEmail];
            _persistedRtiCustomerSms = (int)reader[_tableInfo.RtiCustomerSms];
            _persistedReplyTemplateIdUserSms = (int)reader[_tableInfo.ReplyTemplateIdUserSms];
            _persistedReplyTemplateIdCatmastSms = (int)reader[_tableInfo.ReplyTemplateIdCatmastSms];
            _persistedReplyTemplateIdSms = (int)reader[_tableInfo.ReplyTemplateIdSms];
            // Without this step the current values would keep their earlier contents and the row
            // would read as dirty right after loading.
            this.Reset();
        }


        /// <summary>
        /// Sets only the current id. IsNew reads the persisted id, so the row still counts as new,
        /// and InnerFieldValuePairs still takes the insert branch, until OnSavedAsync copies this
        /// value to persisted after a successful save.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey) {
            _currentTicketAlertId = primaryKey;
        }

        /// <summary>
        /// Only forwards to the base class.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave) {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones:
        /// IsDirty turns false, and IsNew turns false once a nonzero id has been set. A failed
        /// save, or any other SqlType, leaves the persisted copy as it was, so the row stays dirty.
        /// The copy is made before base.OnSavedAsync runs, so IsNew and IsDirty already reflect the
        /// save when the base method is called.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded) {
            if (bSucceeded) {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate) {
                    _persistedTicketAlertId = _currentTicketAlertId;
                    _persistedPriority = _currentPriority;
                    _persistedAlertLevel = _currentAlertLevel;
                    _persistedAlertTimeout = _currentAlertTimeout;
                    _persistedAction = _currentAction;
                    _persistedDelegateTo = _currentDelegateTo;
                    _persistedScriptId = _currentScriptId;
                    _persistedEmailTo = _currentEmailTo;
                    _persistedSmsTo = _currentSmsTo;
                    _persistedReplyTemplateIdCustomer = _currentReplyTemplateIdCustomer;
                    _persistedReplyTemplateIdUser = _currentReplyTemplateIdUser;
                    _persistedReplyTemplateIdCatmast = _currentReplyTemplateIdCatmast;
                    _persistedReplyTemplateIdEmail = _currentReplyTemplateIdEmail;
                    _persistedRtiCustomerSms = _currentRtiCustomerSms;
                    _persistedReplyTemplateIdUserSms = _currentReplyTemplateIdUserSms;
                    _persistedReplyTemplateIdCatmastSms = _currentReplyTemplateIdCatmastSms;
                    _persistedReplyTemplateIdSms = _currentReplyTemplateIdSms;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Hands every current field, the key included, to the validator by ref together with its
        /// column metadata, so the validator can replace a value in place. Such a change counts
        /// toward IsDirty like any other edit. The persisted copies are not passed.
        /// </summary>
        public override void Validate(RowValidator rowValidator) {
            rowValidator.ValidateField(ref _currentTicketAlertId, _tableInfo.TicketAlertId);
            rowValidator.ValidateField(ref _currentPriority, _tableInfo.Priority);
            rowValidator.ValidateField(ref _currentAlertLevel, _tableInfo.AlertLevel);
            rowValidator.ValidateField(ref _currentAlertTimeout, _tableInfo.AlertTimeout);
            rowValidator.ValidateField(ref _currentAction, _tableInfo.Action);
            rowValidator.ValidateField(ref _currentDelegateTo, _tableInfo.DelegateTo);
            rowValidator.ValidateField(ref _currentScriptId, _tableInfo.ScriptId);
            rowValidator.ValidateField(ref _currentEmailTo, _tableInfo.EmailTo);
            rowValidator.ValidateField(ref _currentSmsTo, _tableInfo.SmsTo);
            rowValidator.ValidateField(ref _currentReplyTemplateIdCustomer, _tableInfo.ReplyTemplateIdCustomer);
            rowValidator.ValidateField(ref _currentReplyTemplateIdUser, _tableInfo.ReplyTemplateIdUser);
            rowValidator.ValidateField(ref _currentReplyTemplateIdCatmast, _tableInfo.ReplyTemplateIdCatmast);
            rowValidator.ValidateField(ref _currentReplyTemplateIdEmail, _tableInfo.ReplyTemplateIdEmail);
            rowValidator.ValidateField(ref _currentRtiCustomerSms, _tableInfo.RtiCustomerSms);
            rowValidator.ValidateField(ref _currentReplyTemplateIdUserSms, _tableInfo.ReplyTemplateIdUserSms);
            rowValidator.ValidateField(ref _currentReplyTemplateIdCatmastSms, _tableInfo.ReplyTemplateIdCatmastSms);
            rowValidator.ValidateField(ref _currentReplyTemplateIdSms, _tableInfo.ReplyTemplateIdSms);
        }


        #region Private/protected persist and current variables
        /// <summary>
        /// Persisted values mirror the record as last loaded or saved. Each one starts equal to its
        /// current counterpart, with Priority at -1 and the strings empty, so a new row is not
        /// dirty until something is set. Both groups must list the same 17 columns, because
        /// IsDirty, Reset, OnLoad, OnSavedAsync and InnerFieldValuePairs walk them in parallel.
        /// </summary>
        protected int _persistedTicketAlertId;
        protected int _persistedPriority = -1;
        protected short _persistedAlertLevel;
        protected int _persistedAlertTimeout;
        protected int _persistedAction;
        protected int _persistedDelegateTo;
        protected int _persistedScriptId;
        protected string _persistedEmailTo = string.Empty;
        protected string _persistedSmsTo = string.Empty;
        protected int _persistedReplyTemplateIdCustomer;
        protected int _persistedReplyTemplateIdUser;
        protected int _persistedReplyTemplateIdCatmast;
        protected int _persistedReplyTemplateIdEmail;
        protected int _persistedRtiCustomerSms;
        protected int _persistedReplyTemplateIdUserSms;
        protected int _persistedReplyTemplateIdCatmastSms;
        protected int _persistedReplyTemplateIdSms;
        /// <summary>
        /// Current values are what the properties, the indexer and the validator edit, and what
        /// InnerFieldValuePairs hands to a save.
        /// </summary>
        protected int _currentTicketAlertId;
        protected int _currentPriority = -1;
        protected short _currentAlertLevel;
        protected int _currentAlertTimeout;
        protected int _currentAction;
        protected int _currentDelegateTo;
        protected int _currentScriptId;
        protected string _currentEmailTo = string.Empty;
        protected string _currentSmsTo = string.Empty;
        protected int _currentReplyTemplateIdCustomer;
        protected int _currentReplyTemplateIdUser;
        protected int _currentReplyTemplateIdCatmast;
        protected int _currentReplyTemplateIdEmail;
        protected int _currentRtiCustomerSms;
        protected int _currentReplyTemplateIdUserSms;
        protected int _currentReplyTemplateIdCatmastSms;
        protected int _currentReplyTemplateIdSms;
        #endregion
        #region Row Index Implementations.

        /// <summary>
        /// TicketAlertRow index base class. Used for restriction and updating.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class TicketAlertRowIdxBase : IdxBase<TicketAlertTableInfo> {
            /// <summary>
            /// Converting an index to a row runs the blocking ToTicketAlertRow, which loads through
            /// this index. A plain assignment from an index to a TicketAlertRow variable therefore
            /// performs a load.
            /// </summary>
            public static implicit operator TicketAlertRow(TicketAlertRowIdxBase pThis)
            {
                return pThis.ToTicketAlertRow();
            }

            /// <summary>
            /// Same for the collection type: the assignment runs ToTicketAlertRows and its
            /// RowsLoad.
            /// </summary>
            public static implicit operator TicketAlertRows(TicketAlertRowIdxBase pThis)
            {
                return pThis.ToTicketAlertRows();
            }

            /// <summary>
            /// Every index starts from the TicketAlert table info fetched from TablesInfo. A row
            /// created from the index takes that table info in its constructor.
            /// </summary>
            protected TicketAlertRowIdxBase() : base(TablesInfo.GetTicketAlertTableInfo()) {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public TicketAlertTableInfo TicketAlertTableInfo {
                get {
                    return base.TableInfo;
                }
            }

            /// <summary>
            /// Convenience overload that passes a null load handler.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketAlertRow> ToTicketAlertRowAsync(CancellationToken cancellationToken = default) {
                return await ToTicketAlertRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The index is handed to ClassFactory.Create along with the type; when given an index,
            /// the row constructor takes its table info from it. RowLoadAsync then fills the row,
            /// and the row is returned only after that load completes.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketAlertRow> ToTicketAlertRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default) {
                TicketAlertRow row = (TicketAlertRow)ClassFactory.Create(typeof(TicketAlertRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketAlertRows> ToTicketAlertRowsAsync(CancellationToken cancellationToken = default) {
                return await ToTicketAlertRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Builds the collection around this index, then loads it with the optional handler
            /// factory, which may be null.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TicketAlertRows> ToTicketAlertRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default) {
                TicketAlertRows rows = new TicketAlertRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Blocking counterparts of the async methods above. They follow the same
            /// create-then-load order, using RowLoad and RowsLoad.
            /// </summary>
            public TicketAlertRow ToTicketAlertRow() {
                return ToTicketAlertRow(null);
            }

            public TicketAlertRow ToTicketAlertRow(ITableRowLoadHandler handler) {
                TicketAlertRow row = (TicketAlertRow)ClassFactory.Create(typeof(TicketAlertRow), this);
                row.RowLoad(handler);
                return row;
            }

            public TicketAlertRows ToTicketAlertRows() {
                return ToTicketAlertRows(null);
            }

            public TicketAlertRows ToTicketAlertRows(ITableRowLoadHandlerFactory tableRowHandlerFactory) {
                TicketAlertRows rows = new TicketAlertRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// A class with no implementation that represents a Row Primary Index. 
        /// Without the Info that Index is representing this class is useless for "WHERE" clause in queries.
        /// but may be used for parameter specification.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class TicketAlertRowIdx : TicketAlertRow.TicketAlertRowIdxBase {
        }

        /// <summary>
        /// Primary index over the column TicketAlertId in the TicketAlert table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxTicketAlertId : TicketAlertRow.TicketAlertRowIdx {
            /// <summary>
            /// The key this index selects. It is fixed at construction and feeds both the
            /// restriction and UpdateRow.
            /// </summary>
            private int _ticketAlertId;

            /// <summary>
            /// Primary index over the column TicketAlertId in the TicketAlert table.
            /// </summary>
            public IdxTicketAlertId(int ticketAlertId) {
                _ticketAlertId = ticketAlertId;
            }


            /// <summary>
            /// Writes the index's key straight into the row's current id, which a nested type may
            /// do even though TicketAlertId has no setter. On a loaded row with a different key,
            /// the next update is then refused by InnerFieldValuePairs.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow) {
                ((TicketAlertRow)baseRow)._currentTicketAlertId = _ticketAlertId;
            }

            /// <summary>
            /// Restricts on TicketAlertId equal to the stored key.
            /// </summary>
            protected override Restriction InnerRestriction {
                get {
                    return this.TableInfo.TicketAlertId.Equal(S.Parameter(_ticketAlertId));
                }
            }
        }


        /// <summary>
        /// A class that can be used for specifying custom cearches on TicketAlert.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TicketAlertRow.TicketAlertRowIdx {
            /// <summary>
            /// Null until a restriction is set or added. The first RestrictionAnd or RestrictionOr
            /// call stores its argument as is, with nothing to combine it with.
            /// </summary>
            private Restriction _restriction = null;
            private OrderBy _orderBy = null;


            /// <summary>
            /// Specify custom search on TicketAlert.
            /// </summary>
            public CustomSearch() {
                // The ordering is created once here and exposed only through a getter, so callers
                // work on this one object rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search carries no key, so unlike IdxTicketAlertId it leaves the row
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {
            }

            protected override Restriction InnerRestriction {
                get {
                    return _restriction;
                }
            }

            protected override OrderBy InnerOrderBy {
                get {
                    return _orderBy;
                }
            }

            public Restriction Restriction {
                get {
                    return _restriction;
                }
                // Replaces whatever RestrictionAnd or RestrictionOr built so far; assigning null
                // clears it, so the next add starts fresh.
                set {
                    _restriction = value;
                }
            }

            public OrderBy OrderBy {
                get {
                    return _orderBy;
                }
            }

            ///<summary>
            /// Adds AND right hand side
            ///</summary>
            public void RestrictionAnd(Restriction rightHandSide) {
                // Each call wraps everything collected so far. RestrictionAnd(a),
                // RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c), so the call order
                // decides the grouping.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            ///<summary>
            /// Adds OR right hand side
            ///</summary>
            public void RestrictionOr(Restriction rightHandSide) {
                // Mirrors RestrictionAnd with Or, taking part in the same left-to-right nesting
                // when the two are mixed.
                if (_restriction == null) {
                    _restriction = rightHandSide;
                } else {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }
        #endregion
    }
}
