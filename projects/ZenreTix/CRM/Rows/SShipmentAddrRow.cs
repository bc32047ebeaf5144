/*
 * Maps one record of the SShipmentAddr table to an object that keeps two copies of every column:
 * persisted values, as last loaded or saved, and current values that callers edit. A row counts as
 * new while its persisted key is 0, and counts as dirty while any current value differs from its
 * persisted value. The nested index types describe queries: IdxSShipmentAddrId looks up one key,
 * and CustomSearch takes any restriction and ordering. The index types create rows or collections
 * and load them, and they convert implicitly to rows, which runs the query. On save,
 * InnerFieldValuePairs sends every column for an insert or only the changed columns for an update,
 * and OnSavedAsync then copies current into persisted. Reads by field name through
 * GetPersistedFieldValue are checked against the row's per-field read rights.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the SShipmentAddr table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class SShipmentAddrRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class SShipmentAddrRowIdxBase : IdxBase<SShipmentAddrTableInfo>
        {
            /// <summary>
            /// Assigning an index object to an SShipmentAddrRow variable runs the query
            /// synchronously through ToSShipmentAddrRow, the synchronous form that
            /// CreateSyncVersion derives from the async method, so the database is hit during the
            /// conversion.
            /// </summary>
            public static implicit operator SShipmentAddrRow(SShipmentAddrRowIdxBase pThis)
            {
                return pThis.ToSShipmentAddrRow();
            }

            /// <summary>
            /// Same as the row conversion, but the whole query result is loaded into a collection
            /// synchronously.
            /// </summary>
            public static implicit operator SShipmentAddrRows(SShipmentAddrRowIdxBase pThis)
            {
                return pThis.ToSShipmentAddrRows();
            }

            /// <summary> Constructor</summary>
            protected SShipmentAddrRowIdxBase()
                : base(TablesInfo.GetSShipmentAddrTableInfo())
            {
            }

            /// <summary>Converts the result of the query to an SShipmentAddrRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SShipmentAddrRow> ToSShipmentAddrRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler asks the load to use the standard row handler.
                return await ToSShipmentAddrRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an SShipmentAddrRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SShipmentAddrRow> ToSShipmentAddrRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed as the constructor argument, so the new row takes
                // this query's TableInfo; RowLoadAsync then fills the row.
                SShipmentAddrRow rowElement = (SShipmentAddrRow)ClassFactory.Create(typeof(SShipmentAddrRow), new object[] { this });
                // The row object is returned after the load, whether or not the query found a
                // record; the row's own state shows what was loaded.
                await rowElement.RowLoadAsync(handler, cancellationToken);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an SShipmentAddrRows object (a collection).</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SShipmentAddrRows> ToSShipmentAddrRowsAsync(CancellationToken cancellationToken = default)
            {
                // A null factory means the standard row handler is used for every loaded row.
                return await ToSShipmentAddrRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an SShipmentAddrRows object (a collection).</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SShipmentAddrRows> ToSShipmentAddrRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is given this index, so the load runs this query and rows it
                // creates can take their key from it.
                SShipmentAddrRows rowsElements = new SShipmentAddrRows(this);
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the SShipmentAddr table.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class SShipmentAddrRowIdx : SShipmentAddrRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected SShipmentAddrRowIdx()
            {
            }
        }

        /// <summary>Query upon the SShipmentAddr table on SShipmentAddrId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxSShipmentAddrId : SShipmentAddrRowIdx
        {
            /// <summary>
            /// The key this query searches for; it also becomes the key of rows created through the
            /// query.
            /// </summary>
            private readonly int _sShipmentAddrId;

            /// <summary> Constructor</summary>
            public IdxSShipmentAddrId(int sShipmentAddrId)
            {
                _sShipmentAddrId = sShipmentAddrId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                SShipmentAddrRow row = (SShipmentAddrRow)baseRow;
                // Writes the backing field directly because the SShipmentAddrId property has no
                // setter; the persisted key stays 0, so new IdxSShipmentAddrId(42) yields a row
                // whose current key is 42, which is both new and dirty.
                row._currentSShipmentAddrId = _sShipmentAddrId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.SShipmentAddrId.Equal(S.Parameter(_sShipmentAddrId));
        }

        /// <summary>Query upon the SShipmentAddr table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SShipmentAddrRowIdx
        {
            /// <summary>
            /// Null means the query has no restriction; this value goes to the base through
            /// InnerRestriction as it is.
            /// </summary>
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            /// <summary> Constructor</summary>
            public CustomSearch()
            {
                // The order-by object is made once here; callers fill it through the OrderBy
                // property, and the same instance is passed on to the base.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>A custom search has no single key, so new rows keep their defaults.</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => _restriction;

            /// <summary>Called by the base class to get the query OrderBy</summary>
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>The restriction of the query</summary>
            public Restriction Restriction
            {
                // Reading gives the restriction built so far, which may be null.
                get => _restriction;
                // Setting replaces everything built by earlier RestrictionAnd/RestrictionOr calls,
                // and null clears it.
                set => _restriction = value;
            }

            /// <summary>The order by of the query</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>Perform an 'AND' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // On the first call the argument is taken as is, so no extra And is wrapped around
                // null.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Perform an 'OR' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Calls chain left to right on the result so far: RestrictionOr(a),
                // RestrictionOr(b), RestrictionAnd(c) gives a.Or(b).And(c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>Returns the CreateNew object of the SShipmentAddrRow class.</summary>
        protected internal SShipmentAddrRow(SShipmentAddrRowIdxBase idx) : base(idx)
        {
            // A row made by a query shares that query's table metadata; one made with a null index
            // uses the table info from TablesInfo.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetSShipmentAddrTableInfo();

        }

        /// <summary>Create a new SShipmentAddrRow and sets it as a New row.</summary>
        public static SShipmentAddrRow CreateNew()
        {
            // All current and persisted fields start at their defaults, so the persisted key is 0
            // and the row reports IsNew.
            return (SShipmentAddrRow)ClassFactory.Create(typeof(SShipmentAddrRow));
        }

        /// <summary>Load a persisted SShipmentAddrRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static SShipmentAddrRow GetFromReader(SoDataReader reader, SShipmentAddrTableInfo tableInfo)
        {
            // Always starts from a new row, so one that is never loaded comes back new rather than
            // null.
            SShipmentAddrRow row = CreateNew();
            // A record whose key column reads as null leaves the row unloaded: every field keeps
            // its default and IsNew stays true.
            if (reader[tableInfo.SShipmentAddrId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>Load a persisted SShipmentAddrRow from a CustomSearch query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SShipmentAddrRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // The row comes from the query's own load, so the restriction decides which record is
            // read.
            return await query.ToSShipmentAddrRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted SShipmentAddrRow from a IdxSShipmentAddrId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SShipmentAddrRow> GetFromIdxSShipmentAddrIdAsync(int sShipmentAddrId, CancellationToken cancellationToken = default)
        {
            // Builds a one-key query and loads it; see ToSShipmentAddrRowAsync for what is
            // returned.
            return await new IdxSShipmentAddrId(sShipmentAddrId).ToSShipmentAddrRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as SShipmentAddrTableInfo.</summary>
        public SShipmentAddrTableInfo SShipmentAddrTableInfo => _tableInfo;

        /// <summary>
        /// Set by the constructor and replaced by OnLoad with the table info of the reader in use;
        /// InnerPrimaryKey and the field-value code read it.
        /// </summary>
        private SShipmentAddrTableInfo _tableInfo;

        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // RowDefaulter receives the whole row and the strategy, and filling in defaults is
            // left to it.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            // After SetRowAsNew the text is "SShipmentAddr [New] [Dirty] (-1) ", because the
            // current key -1 differs from the persisted 0.
            string txt = "SShipmentAddr ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            txt += "(" + _currentSShipmentAddrId.ToString() + ") ";
            // The text ends with a trailing space after the key in brackets.
            return txt;
        }

        /// <summary>
        /// Persisted values as last read by OnLoad or confirmed by OnSavedAsync; IsDirty compares
        /// the current fields against them, and so does the update branch of InnerFieldValuePairs.
        /// </summary>
        protected int _persistedSShipmentAddrId;
        protected int _persistedShipmentId;
        /// <summary>
        /// String columns start as empty strings rather than null, so a new row compares equal to
        /// one holding empty text.
        /// </summary>
        protected string _persistedAddress = string.Empty;
        protected string _persistedName = string.Empty;
        protected int _persistedTimestamp;
        protected int _persistedCustomerId;
        protected int _persistedType;
        protected int _persistedSenderNr;
        protected int _persistedTicketId;
        protected ZenreTix.Data.ShipmentAddrStatus _persistedStatus;
        protected int _persistedContactId;
        /// <summary>
        /// DateTime.MinValue is the starting value and also what GetPersistedFieldValue returns for
        /// an unreadable date.
        /// </summary>
        protected DateTime _persistedSendingTime = DateTime.MinValue;
        protected string _persistedBounceReason = string.Empty;
        protected int _persistedFormSubmissionId;
        protected int _persistedBounceCode;
        protected string _persistedBounceReasontag = string.Empty;
        protected short _persistedCleaned;
        protected int _persistedWorkflowStepId;
        protected int _persistedWorkflowInstanceId;
        protected string _persistedOwnerLock = string.Empty;

        /// <summary>
        /// Values that callers edit through the properties; they go to the database on save and
        /// become the persisted values afterwards.
        /// </summary>
        protected int _currentSShipmentAddrId;
        protected int _currentShipmentId;
        protected string _currentAddress = string.Empty;
        protected string _currentName = string.Empty;
        protected int _currentTimestamp;
        protected int _currentCustomerId;
        protected int _currentType;
        protected int _currentSenderNr;
        protected int _currentTicketId;
        protected ZenreTix.Data.ShipmentAddrStatus _currentStatus;
        protected int _currentContactId;
        protected DateTime _currentSendingTime = DateTime.MinValue;
        protected string _currentBounceReason = string.Empty;
        protected int _currentFormSubmissionId;
        protected int _currentBounceCode;
        protected string _currentBounceReasontag = string.Empty;
        protected short _currentCleaned;
        protected int _currentWorkflowStepId;
        protected int _currentWorkflowInstanceId;
        protected string _currentOwnerLock = string.Empty;

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentSShipmentAddrId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.SShipmentAddrId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedSShipmentAddrId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            // A persisted key of 0 is what makes IsNew true, so the next save takes the insert
            // path.
            _persistedSShipmentAddrId = 0;
            // The current key becomes -1, which differs from 0, so the row is also dirty; the
            // insert pairs send -1 as the key unless SetPrimaryKey replaces it first.
            _currentSShipmentAddrId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                // A field-by-field comparison, with no change flag: setting Name to "x" and then
                // back to its persisted value leaves the row clean.
                return

                    _currentSShipmentAddrId != _persistedSShipmentAddrId ||
                    _currentShipmentId != _persistedShipmentId ||
                    _currentAddress != _persistedAddress ||
                    _currentName != _persistedName ||
                    _currentTimestamp != _persistedTimestamp ||
                    _currentCustomerId != _persistedCustomerId ||
                    _currentType != _persistedType ||
                    _currentSenderNr != _persistedSenderNr ||
                    _currentTicketId != _persistedTicketId ||
                    _currentStatus != _persistedStatus ||
                    _currentContactId != _persistedContactId ||
                    _currentSendingTime != _persistedSendingTime ||
                    _currentBounceReason != _persistedBounceReason ||
                    _currentFormSubmissionId != _persistedFormSubmissionId ||
                    _currentBounceCode != _persistedBounceCode ||
                    _currentBounceReasontag != _persistedBounceReasontag ||
                    _currentCleaned != _persistedCleaned ||
                    _currentWorkflowStepId != _persistedWorkflowStepId ||
                    _currentWorkflowInstanceId != _persistedWorkflowInstanceId ||
                    _currentOwnerLock != _persistedOwnerLock;
            }
        }

        /// <summary>The FieldValuePairs for this row - meta-data + persisted + current values.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A new collection is built on every read, so the pairs reflect the values at that
                // moment.
                ArgumentParameterCollection fvps = new ArgumentParameterCollection();
                // New rows send every column, because nothing has been persisted that an update
                // could compare against.
                if (IsNew)
                {
                    // The current key is sent as it is: 0 for a fresh row, -1 after SetRowAsNew,
                    // or whatever SetPrimaryKey or an index stored.
                    fvps[_tableInfo.SShipmentAddrId] = S.Parameter(_currentSShipmentAddrId);
                    fvps[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
                    fvps[_tableInfo.Address] = S.Parameter(_currentAddress);
                    fvps[_tableInfo.Name] = S.Parameter(_currentName);
                    fvps[_tableInfo.Timestamp] = S.Parameter(_currentTimestamp);
                    fvps[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    fvps[_tableInfo.Type] = S.Parameter(_currentType);
                    fvps[_tableInfo.SenderNr] = S.Parameter(_currentSenderNr);
                    fvps[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
                    // Status is sent as a short, the same width OnLoad reads it back as, and it
                    // gets the extra true argument that Cleaned also gets.
                    fvps[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    fvps[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    fvps[_tableInfo.SendingTime] = S.Parameter(_currentSendingTime);
                    fvps[_tableInfo.BounceReason] = S.Parameter(_currentBounceReason);
                    fvps[_tableInfo.FormSubmissionId] = S.Parameter(_currentFormSubmissionId);
                    fvps[_tableInfo.BounceCode] = S.Parameter(_currentBounceCode);
                    fvps[_tableInfo.BounceReasontag] = S.Parameter(_currentBounceReasontag);
                    fvps[_tableInfo.Cleaned] = S.Parameter(_currentCleaned, true);
                    fvps[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                    fvps[_tableInfo.WorkflowInstanceId] = S.Parameter(_currentWorkflowInstanceId);
                    fvps[_tableInfo.OwnerLock] = S.Parameter(_currentOwnerLock);
                }
                else // just add changed fields
                {
                    // An update is keyed on the persisted id, so a current key that differs from
                    // it is refused before any pair is built.
                    if (_currentSShipmentAddrId != _persistedSShipmentAddrId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SShipmentAddr.SShipmentAddrId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns are added; a loaded row with no edits yields an empty
                    // collection and no key pair.
                    if (_currentShipmentId != _persistedShipmentId) fvps[_tableInfo.ShipmentId] = S.Parameter(_currentShipmentId);
                    if (_currentAddress != _persistedAddress) fvps[_tableInfo.Address] = S.Parameter(_currentAddress);
                    if (_currentName != _persistedName) fvps[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentTimestamp != _persistedTimestamp) fvps[_tableInfo.Timestamp] = S.Parameter(_currentTimestamp);
                    if (_currentCustomerId != _persistedCustomerId) fvps[_tableInfo.CustomerId] = S.Parameter(_currentCustomerId);
                    if (_currentType != _persistedType) fvps[_tableInfo.Type] = S.Parameter(_currentType);
                    if (_currentSenderNr != _persistedSenderNr) fvps[_tableInfo.SenderNr] = S.Parameter(_currentSenderNr);
                    if (_currentTicketId != _persistedTicketId) fvps[_tableInfo.TicketId] = S.Parameter(_currentTicketId);
                    if (_currentStatus != _persistedStatus) fvps[_tableInfo.Status] = S.Parameter((short)_currentStatus, true);
                    if (_currentContactId != _persistedContactId) fvps[_tableInfo.ContactId] = S.Parameter(_currentContactId);
                    if (_currentSendingTime != _persistedSendingTime) fvps[_tableInfo.SendingTime] = S.Parameter(_currentSendingTime);
                    if (_currentBounceReason != _persistedBounceReason) fvps[_tableInfo.BounceReason] = S.Parameter(_currentBounceReason);
                    if (_currentFormSubmissionId != _persistedFormSubmissionId) fvps[_tableInfo.FormSubmissionId] = S.Parameter(_currentFormSubmissionId);
                    if (_currentBounceCode != _persistedBounceCode) fvps[_tableInfo.BounceCode] = S.Parameter(_currentBounceCode);
                    if (_currentBounceReasontag != _persistedBounceReasontag) fvps[_tableInfo.BounceReasontag] = S.Parameter(_currentBounceReasontag);
                    if (_currentCleaned != _persistedCleaned) fvps[_tableInfo.Cleaned] = S.Parameter(_currentCleaned, true);
                    if (_currentWorkflowStepId != _persistedWorkflowStepId) fvps[_tableInfo.WorkflowStepId] = S.Parameter(_currentWorkflowStepId);
                    if (_currentWorkflowInstanceId != _persistedWorkflowInstanceId) fvps[_tableInfo.WorkflowInstanceId] = S.Parameter(_currentWorkflowInstanceId);
                    if (_currentOwnerLock != _persistedOwnerLock) fvps[_tableInfo.OwnerLock] = S.Parameter(_currentOwnerLock);
                }
                // Insert collections always hold all 20 columns; update collections hold only the
                // changed ones and never the key.
                return fvps;
            }
        }

        /// <summary>Gets or sets a field by its name; case and underscores are ignored.</summary>
        public override object this[string fieldName]
        {
            // Returns current values, not persisted ones, and does not check read rights the way
            // GetPersistedFieldValue does.
            get
            {
                // Lower-casing and removing underscores lets "Shipment_Id", "SHIPMENTID" and
                // "shipmentid" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "sshipmentaddrid": return SShipmentAddrId;
                    case "shipmentid": return ShipmentId;
                    case "address": return Address;
                    case "name": return Name;
                    case "timestamp": return Timestamp;
                    case "customerid": return CustomerId;
                    case "type": return Type;
                    case "sendernr": return SenderNr;
                    case "ticketid": return TicketId;
                    case "status": return Status;
                    case "contactid": return ContactId;
                    case "sendingtime": return SendingTime;
                    case "bouncereason": return BounceReason;
                    case "formsubmissionid": return FormSubmissionId;
                    case "bouncecode": return BounceCode;
                    case "bouncereasontag": return BounceReasontag;
                    case "cleaned": return Cleaned;
                    case "workflowstepid": return WorkflowStepId;
                    case "workflowinstanceid": return WorkflowInstanceId;
                    case "ownerlock": return OwnerLock;
                    default:
                        // Any name that matches no column after normalising throws, so a misspelt
                        // name fails loudly.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Writing by name uses the same normalisation, and the same refusals, as
                // InternalSetValue.
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>Sets a field by its name; the primary key cannot be set this way.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Normalises the name the same way as the getter.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key can change only through SetPrimaryKey, SetRowAsNew or an index's
                // UpdateRow, never by name.
                case "sshipmentaddrid": throw new SoException("It is not possible assign a value to the primary key.", true);
                // Each cast is an exact unbox: an int passed for Cleaned, or a long for
                // ShipmentId, throws InvalidCastException, and null for a value-type field throws
                // as well.
                case "shipmentid": ShipmentId = (int)value; break;
                // String fields accept null through the cast, which leaves the current value null
                // instead of empty.
                case "address": Address = (string)value; break;
                case "name": Name = (string)value; break;
                case "timestamp": Timestamp = (int)value; break;
                case "customerid": CustomerId = (int)value; break;
                case "type": Type = (int)value; break;
                case "sendernr": SenderNr = (int)value; break;
                case "ticketid": TicketId = (int)value; break;
                case "status": Status = (ZenreTix.Data.ShipmentAddrStatus)value; break;
                case "contactid": ContactId = (int)value; break;
                case "sendingtime": SendingTime = (DateTime)value; break;
                case "bouncereason": BounceReason = (string)value; break;
                case "formsubmissionid": FormSubmissionId = (int)value; break;
                case "bouncecode": BounceCode = (int)value; break;
                case "bouncereasontag": BounceReasontag = (string)value; break;
                case "cleaned": Cleaned = (short)value; break;
                case "workflowstepid": WorkflowStepId = (int)value; break;
                case "workflowinstanceid": WorkflowInstanceId = (int)value; break;
                case "ownerlock": OwnerLock = (string)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value, not the current one, and gives the type's default when the
        /// caller lacks the read right for that field.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for a field from this exact TableInfo object; a new row
            // also answers for a field of the same table described by another TableInfo. Any other
            // field gets null.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Matching uses the field's own name, normalised the same way as the indexer.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Without the read right the key reads as 0, the same as the key of a new row;
                    // IsPersistedFieldValueKnown is the way to tell the two apart.
                    case "sshipmentaddrid": return _sentries.FieldRight(_tableInfo.SShipmentAddrId).CanDo(EFieldRight.Read) ? _persistedSShipmentAddrId : 0;
                    case "shipmentid": return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read) ? _persistedShipmentId : 0;
                    case "address": return _sentries.FieldRight(_tableInfo.Address).CanDo(EFieldRight.Read) ? _persistedAddress : string.Empty;
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read) ? _persistedName : string.Empty;
                    case "timestamp": return _sentries.FieldRight(_tableInfo.Timestamp).CanDo(EFieldRight.Read) ? _persistedTimestamp : 0;
                    case "customerid": return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read) ? _persistedCustomerId : 0;
                    case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read) ? _persistedType : 0;
                    case "sendernr": return _sentries.FieldRight(_tableInfo.SenderNr).CanDo(EFieldRight.Read) ? _persistedSenderNr : 0;
                    case "ticketid": return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read) ? _persistedTicketId : 0;
                    // An unreadable Status returns default(ShipmentAddrStatus), the enum's zero
                    // value.
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read) ? _persistedStatus : default(ZenreTix.Data.ShipmentAddrStatus);
                    case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read) ? _persistedContactId : 0;
                    case "sendingtime": return _sentries.FieldRight(_tableInfo.SendingTime).CanDo(EFieldRight.Read) ? _persistedSendingTime : DateTime.MinValue;
                    case "bouncereason": return _sentries.FieldRight(_tableInfo.BounceReason).CanDo(EFieldRight.Read) ? _persistedBounceReason : string.Empty;
                    case "formsubmissionid": return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read) ? _persistedFormSubmissionId : 0;
                    case "bouncecode": return _sentries.FieldRight(_tableInfo.BounceCode).CanDo(EFieldRight.Read) ? _persistedBounceCode : 0;
                    case "bouncereasontag": return _sentries.FieldRight(_tableInfo.BounceReasontag).CanDo(EFieldRight.Read) ? _persistedBounceReasontag : string.Empty;
                    case "cleaned": return _sentries.FieldRight(_tableInfo.Cleaned).CanDo(EFieldRight.Read) ? _persistedCleaned : (short)0;
                    case "workflowstepid": return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read) ? _persistedWorkflowStepId : 0;
                    case "workflowinstanceid": return _sentries.FieldRight(_tableInfo.WorkflowInstanceId).CanDo(EFieldRight.Read) ? _persistedWorkflowInstanceId : 0;
                    case "ownerlock": return _sentries.FieldRight(_tableInfo.OwnerLock).CanDo(EFieldRight.Read) ? _persistedOwnerLock : string.Empty;
                    default:
                        // A field that passes the table test but matches no column throws here,
                        // whereas IsPersistedFieldValueKnown returns false for it.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // The same table test as GetPersistedFieldValue, so the two methods agree on which
            // fields they answer for.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "sshipmentaddrid": return _sentries.FieldRight(_tableInfo.SShipmentAddrId).CanDo(EFieldRight.Read);
                    case "shipmentid": return _sentries.FieldRight(_tableInfo.ShipmentId).CanDo(EFieldRight.Read);
                    case "address": return _sentries.FieldRight(_tableInfo.Address).CanDo(EFieldRight.Read);
                    case "name": return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "timestamp": return _sentries.FieldRight(_tableInfo.Timestamp).CanDo(EFieldRight.Read);
                    case "customerid": return _sentries.FieldRight(_tableInfo.CustomerId).CanDo(EFieldRight.Read);
                    case "type": return _sentries.FieldRight(_tableInfo.Type).CanDo(EFieldRight.Read);
                    case "sendernr": return _sentries.FieldRight(_tableInfo.SenderNr).CanDo(EFieldRight.Read);
                    case "ticketid": return _sentries.FieldRight(_tableInfo.TicketId).CanDo(EFieldRight.Read);
                    case "status": return _sentries.FieldRight(_tableInfo.Status).CanDo(EFieldRight.Read);
                    case "contactid": return _sentries.FieldRight(_tableInfo.ContactId).CanDo(EFieldRight.Read);
                    case "sendingtime": return _sentries.FieldRight(_tableInfo.SendingTime).CanDo(EFieldRight.Read);
                    case "bouncereason": return _sentries.FieldRight(_tableInfo.BounceReason).CanDo(EFieldRight.Read);
                    case "formsubmissionid": return _sentries.FieldRight(_tableInfo.FormSubmissionId).CanDo(EFieldRight.Read);
                    case "bouncecode": return _sentries.FieldRight(_tableInfo.BounceCode).CanDo(EFieldRight.Read);
                    case "bouncereasontag": return _sentries.FieldRight(_tableInfo.BounceReasontag).CanDo(EFieldRight.Read);
                    case "cleaned": return _sentries.FieldRight(_tableInfo.Cleaned).CanDo(EFieldRight.Read);
                    case "workflowstepid": return _sentries.FieldRight(_tableInfo.WorkflowStepId).CanDo(EFieldRight.Read);
                    case "workflowinstanceid": return _sentries.FieldRight(_tableInfo.WorkflowInstanceId).CanDo(EFieldRight.Read);
                    case "ownerlock": return _sentries.FieldRight(_tableInfo.OwnerLock).CanDo(EFieldRight.Read);
                }
            }
            // Fields of another table, and unknown names, both end here as false; there is no
            // default case to throw.
            return false;
        }

        /// <summary>SShipmentAddrId</summary>
        public virtual int SShipmentAddrId => _currentSShipmentAddrId;

        /// <summary>ShipmentId</summary>
        public virtual int ShipmentId
        {
            get => _currentShipmentId;
            // Setters write only the current value and do no checking; the change shows up in
            // IsDirty and in the update pairs until the next save or Reset.
            set => _currentShipmentId = value;
        }

        /// <summary>Address</summary>
        public virtual string Address
        {
            get => _currentAddress;
            set => _currentAddress = value;
        }

        /// <summary>Name</summary>
        public virtual string Name
        {
            get => _currentName;
            set => _currentName = value;
        }

        /// <summary>Timestamp</summary>
        public virtual int Timestamp
        {
            get => _currentTimestamp;
            set => _currentTimestamp = value;
        }

        /// <summary>CustomerId</summary>
        public virtual int CustomerId
        {
            get => _currentCustomerId;
            set => _currentCustomerId = value;
        }

        /// <summary>Type</summary>
        public virtual int Type
        {
            get => _currentType;
            set => _currentType = value;
        }

        /// <summary>SenderNr</summary>
        public virtual int SenderNr
        {
            get => _currentSenderNr;
            set => _currentSenderNr = value;
        }

        /// <summary>TicketId</summary>
        public virtual int TicketId
        {
            get => _currentTicketId;
            set => _currentTicketId = value;
        }

        /// <summary>Status</summary>
        public virtual ZenreTix.Data.ShipmentAddrStatus Status
        {
            get => _currentStatus;
            set => _currentStatus = value;
        }

        /// <summary>ContactId</summary>
        public virtual int ContactId
        {
            get => _currentContactId;
            set => _currentContactId = value;
        }

        /// <summary>SendingTime</summary>
        public virtual DateTime SendingTime
        {
            get => _currentSendingTime;
            set => _currentSendingTime = value;
        }

        /// <summary>BounceReason</summary>
        public virtual string BounceReason
        {
            get => _currentBounceReason;
            set => _currentBounceReason = value;
        }

        /// <summary>FormSubmissionId</summary>
        public virtual int FormSubmissionId
        {
            get => _currentFormSubmissionId;
            set => _currentFormSubmissionId = value;
        }

        /// <summary>BounceCode</summary>
        public virtual int BounceCode
        {
            get => _currentBounceCode;
            set => _currentBounceCode = value;
        }

        /// <summary>BounceReasontag</summary>
        public virtual string BounceReasontag
        {
            get => _currentBounceReasontag;
            set => _currentBounceReasontag = value;
        }

        /// <summary>Cleaned</summary>
        public virtual short Cleaned
        {
            get => _currentCleaned;
            set => _currentCleaned = value;
        }

        /// <summary>WorkflowStepId</summary>
        public virtual int WorkflowStepId
        {
            get => _currentWorkflowStepId;
            set => _currentWorkflowStepId = value;
        }

        /// <summary>WorkflowInstanceId</summary>
        public virtual int WorkflowInstanceId
        {
            get => _currentWorkflowInstanceId;
            set => _currentWorkflowInstanceId = value;
        }

        /// <summary>OwnerLock</summary>
        public virtual string OwnerLock
        {
            get => _currentOwnerLock;
            set => _currentOwnerLock = value;
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            // Copying every persisted value back makes IsDirty false; on a new row this also puts
            // the key back to 0.
            _currentSShipmentAddrId = _persistedSShipmentAddrId;
            _currentShipmentId = _persistedShipmentId;
            _currentAddress = _persistedAddress;
            _currentName = _persistedName;
            _currentTimestamp = _persistedTimestamp;
            _currentCustomerId = _persistedCustomerId;
            _currentType = _persistedType;
            _currentSenderNr = _persistedSenderNr;
            _currentTicketId = _persistedTicketId;
            _currentStatus = _persistedStatus;
            _currentContactId = _persistedContactId;
            _currentSendingTime = _persistedSendingTime;
            _currentBounceReason = _persistedBounceReason;
            _currentFormSubmissionId = _persistedFormSubmissionId;
            _currentBounceCode = _persistedBounceCode;
            _currentBounceReasontag = _persistedBounceReasontag;
            _currentCleaned = _persistedCleaned;
            _currentWorkflowStepId = _persistedWorkflowStepId;
            _currentWorkflowInstanceId = _persistedWorkflowInstanceId;
            _currentOwnerLock = _persistedOwnerLock;
        }

        /// <summary>Reads every column into the persisted fields, then copies them to the current ones.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws if the reader's table info is not an SShipmentAddrTableInfo;
            // otherwise it replaces the metadata from the constructor.
            _tableInfo = (SShipmentAddrTableInfo)tableInfo;

            // Every column is unboxed with an exact cast, so the reader must return these CLR
            // types for the columns.
            _persistedSShipmentAddrId = (int)reader[_tableInfo.SShipmentAddrId];
            _persistedShipmentId = (int)reader[_tableInfo.ShipmentId];
            _persistedAddress = (string)reader[_tableInfo.Address];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedTimestamp = (int)reader[_tableInfo.Timestamp];
            _persistedCustomerId = (int)reader[_tableInfo.CustomerId];
            _persistedType = (int)reader[_tableInfo.Type];
            _persistedSenderNr = (int)reader[_tableInfo.SenderNr];
            _persistedTicketId = (int)reader[_tableInfo.TicketId];
            // Status is read as a short and only then turned into the enum, matching the short
            // sent in InnerFieldValuePairs.
            _persistedStatus = (ZenreTix.Data.ShipmentAddrStatus)(short)reader[_tableInfo.Status];
            _persistedContactId = (int)reader[_tableInfo.ContactId];
            _persistedSendingTime = (DateTime)reader[_tableInfo.SendingTime];
            _persistedBounceReason = (string)reader[_tableInfo.BounceReason];
            _persistedFormSubmissionId = (int)reader[_tableInfo.FormSubmissionId];
            _persistedBounceCode = (int)reader[_tableInfo.BounceCode];
            _persistedBounceReasontag = (string)reader[_tableInfo.BounceReasontag];
            _persistedCleaned = (short)reader[_tableInfo.Cleaned];
            _persistedWorkflowStepId = (int)reader[_tableInfo.WorkflowStepId];
            _persistedWorkflowInstanceId = (int)reader[_tableInfo.WorkflowInstanceId];
            _persistedOwnerLock = (string)reader[_tableInfo.OwnerLock];
            // Reset runs last so current equals persisted: the loaded row is clean, and it is not
            // new unless the key read was 0.
            Reset();
        }

        /// <summary>Sets the current primary key; the persisted one follows on a good save.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes, so IsNew stays true until OnSavedAsync copies the key
            // into the persisted field.
            _currentSShipmentAddrId = primaryKey;
        }

        /// <summary>Current values become the persisted ones after a successful insert or update.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Persisted values move only after a successful insert or update; after a failed save
            // the row stays dirty and the same pairs are built again.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                // Copying the key first is what turns a newly inserted row from new to existing:
                // the persisted key stops being 0.
                _persistedSShipmentAddrId = _currentSShipmentAddrId;
                _persistedShipmentId = _currentShipmentId;
                _persistedAddress = _currentAddress;
                _persistedName = _currentName;
                _persistedTimestamp = _currentTimestamp;
                _persistedCustomerId = _currentCustomerId;
                _persistedType = _currentType;
                _persistedSenderNr = _currentSenderNr;
                _persistedTicketId = _currentTicketId;
                _persistedStatus = _currentStatus;
                _persistedContactId = _currentContactId;
                _persistedSendingTime = _currentSendingTime;
                _persistedBounceReason = _currentBounceReason;
                _persistedFormSubmissionId = _currentFormSubmissionId;
                _persistedBounceCode = _currentBounceCode;
                _persistedBounceReasontag = _currentBounceReasontag;
                _persistedCleaned = _currentCleaned;
                _persistedWorkflowStepId = _currentWorkflowStepId;
                _persistedWorkflowInstanceId = _currentWorkflowInstanceId;
                _persistedOwnerLock = _currentOwnerLock;
            }
            // The base runs after the copy, so by then this row already reports itself as clean.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Each field goes by ref, so the validator may change the current value in place.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The current fields are passed by reference in column order, so any value the
            // validator writes back changes what will be saved.
            rowValidator.ValidateField(ref _currentSShipmentAddrId, _tableInfo.SShipmentAddrId);
            rowValidator.ValidateField(ref _currentShipmentId, _tableInfo.ShipmentId);
            rowValidator.ValidateField(ref _currentAddress, _tableInfo.Address);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentTimestamp, _tableInfo.Timestamp);
            rowValidator.ValidateField(ref _currentCustomerId, _tableInfo.CustomerId);
            rowValidator.ValidateField(ref _currentType, _tableInfo.Type);
            rowValidator.ValidateField(ref _currentSenderNr, _tableInfo.SenderNr);
            rowValidator.ValidateField(ref _currentTicketId, _tableInfo.TicketId);
            rowValidator.ValidateField(ref _currentStatus, _tableInfo.Status);
            rowValidator.ValidateField(ref _currentContactId, _tableInfo.ContactId);
            rowValidator.ValidateField(ref _currentSendingTime, _tableInfo.SendingTime);
            rowValidator.ValidateField(ref _currentBounceReason, _tableInfo.BounceReason);
            rowValidator.ValidateField(ref _currentFormSubmissionId, _tableInfo.FormSubmissionId);
            rowValidator.ValidateField(ref _currentBounceCode, _tableInfo.BounceCode);
            rowValidator.ValidateField(ref _currentBounceReasontag, _tableInfo.BounceReasontag);
            rowValidator.ValidateField(ref _currentCleaned, _tableInfo.Cleaned);
            rowValidator.ValidateField(ref _currentWorkflowStepId, _tableInfo.WorkflowStepId);
            rowValidator.ValidateField(ref _currentWorkflowInstanceId, _tableInfo.WorkflowInstanceId);
            rowValidator.ValidateField(ref _currentOwnerLock, _tableInfo.OwnerLock);
        }

    } // end of ZenreTix.CRM.Rows.SShipmentAddrRow
} // end of ZenreTix.CRM.Rows
