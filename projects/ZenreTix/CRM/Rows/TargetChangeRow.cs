/*
 * Maps one TargetChange row to an object that keeps two copies of every column: persisted values,
 * last read or saved, and current values, which the caller edits. Nested query classes load rows,
 * with IdxTargetChangeId selecting by key and CustomSearch using a caller-built restriction and
 * order, through RowLoadAsync or RowsLoadAsync. OnLoad fills the persisted fields and copies them
 * over the current ones. IsDirty and InnerFieldValuePairs compare the two sets to decide what to
 * insert or update, and OnSavedAsync copies current to persisted after a successful save.
 * Persisted reads return type defaults for columns the row's sentries deny reading.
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
    /// <summary>
    /// Plain public fields for the same ten columns, starting from string.Empty and
    /// DateTime.MinValue just like TargetChangeRow's fields; nothing in it loads, tracks or saves
    /// data.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class TargetChangeRecordData
    {
        public int TargetChangeId;
        public int TargetRevisionId;
        public string FieldIdentifier = string.Empty;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
        public double ValueChangeFrom;
        public double ValueChangeTo;
    }
} // end of ZenreTix.CRM.Rows

namespace ZenreTix.CRM.Rows
{
    /// <summary>Represents a row in the TargetChange table.</summary>
    [ExcludeFromCodeCoverage]
    public partial class TargetChangeRow : TableRowBase
    {
        /// <summary>
        /// Idx is the base class for query upon the table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class TargetChangeRowIdxBase : IdxBase<TargetChangeTableInfo>
        {
            /// <summary>
            /// Lets a query be assigned straight to a TargetChangeRow variable; the conversion runs
            /// the query synchronously through ToTargetChangeRow at that moment.
            /// </summary>
            public static implicit operator TargetChangeRow(TargetChangeRowIdxBase pThis)
            {
                return pThis.ToTargetChangeRow();
            }

            /// <summary>
            /// Likewise, assigning a query to a TargetChangeRows variable runs ToTargetChangeRows
            /// and loads every matching row.
            /// </summary>
            public static implicit operator TargetChangeRows(TargetChangeRowIdxBase pThis)
            {
                return pThis.ToTargetChangeRows();
            }

            /// <summary> Constructor</summary>
            protected TargetChangeRowIdxBase()
                : base(TablesInfo.GetTargetChangeTableInfo())
            {
            }

            /// <summary>Converts the result of the query to an TargetChangeRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TargetChangeRow> ToTargetChangeRowAsync(CancellationToken cancellationToken = default)
            {
                // Passing null selects the standard row load handler.
                return await ToTargetChangeRowAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an TargetChangeRow object.<br/><br/>
            /// Note: The result of the query is supposed to return at most 1 row.</summary>
            /// <param name="handler">The row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TargetChangeRow> ToTargetChangeRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is built through the factory with this query as its constructor
                // argument, which hands the query to the row's base before RowLoadAsync runs; the
                // method always returns the row it built, and what that row holds when nothing
                // matches is up to RowLoadAsync.
                TargetChangeRow rowElement = (TargetChangeRow)ClassFactory.Create(typeof(TargetChangeRow), new object[] { this });
                await rowElement.RowLoadAsync(handler, cancellationToken);
                return rowElement;
            }

            /// <summary>Converts the result of the query to an TargetChangeRows object (a collection).</summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TargetChangeRows> ToTargetChangeRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToTargetChangeRowsAsync(null, cancellationToken);
            }

            /// <summary>Converts the result of the query to an TargetChangeRows object (a collection).</summary>
            /// <param name="tableRowHandlerFactory">Creates the row handler to use, if null the standard one will be used.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<TargetChangeRows> ToTargetChangeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is constructed directly with this query, so its _idx is set, and
                // AddNew on the result writes the query's key onto new rows; a null factory means
                // the standard handler.
                TargetChangeRows rowsElements = new TargetChangeRows(this);
                await rowsElements.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rowsElements;
            }
        }

        /// <summary>Idx class for query upon the TargetChange table.</summary>
        [ExcludeFromCodeCoverage]
        public abstract class TargetChangeRowIdx : TargetChangeRowIdxBase
        {
            /// <summary> Constructor</summary>
            protected TargetChangeRowIdx()
            {
            }
        }

        /// <summary>Query upon the TargetChange table on TargetChangeId.</summary>
        [ExcludeFromCodeCoverage]
        public class IdxTargetChangeId : TargetChangeRowIdx
        {
            /// <summary>
            /// The searched key, which is also written into rows created through this query.
            /// </summary>
            private readonly int _targetChangeId;

            /// <summary> Constructor</summary>
            public IdxTargetChangeId(int targetChangeId)
            {
                _targetChangeId = targetChangeId;
            }

            /// <summary>Puts the searched key values into a row created through this query.</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Writes the current key field directly, because the public TargetChangeId has no
                // setter and the string indexer refuses the primary key; for a freshly created row
                // the persisted key stays 0, so the row still counts as new.
                TargetChangeRow row = (TargetChangeRow)baseRow;
                row._currentTargetChangeId = _targetChangeId;
            }

            /// <summary>Called by the base class to get the query Restriction</summary>
            protected override Restriction InnerRestriction => TableInfo.TargetChangeId.Equal(S.Parameter(_targetChangeId));
        }

        /// <summary>Query upon the TargetChange table.</summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TargetChangeRowIdx
        {
            /// <summary>
            /// Null until it is built up; the Restriction setter replaces it outright, discarding
            /// anything added by RestrictionAnd or RestrictionOr.
            /// </summary>
            private Restriction _restriction;
            private readonly OrderBy _orderBy;

            /// <summary> Constructor</summary>
            public CustomSearch()
            {
                // One OrderBy serves for the query's lifetime; the OrderBy property returns this
                // same object, so the caller shapes the sort by changing it in place.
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
                get => _restriction;
                set => _restriction = value;
            }

            /// <summary>The order by of the query</summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>Perform an 'AND' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // With no restriction yet, the right-hand side is taken as is; for example,
                // RestrictionAnd(a) then RestrictionAnd(b) leaves a.And(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>Perform an 'OR' for the current restriction and right hand side. The current restriction can be null.</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Or-combines with what is already stored: RestrictionAnd(a) followed by
                // RestrictionOr(b) gives a.Or(b).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

        /// <summary>Returns the CreateNew object of the TargetChangeRow class.</summary>
        protected internal TargetChangeRow(TargetChangeRowIdxBase idx) : base(idx)
        {
            // A row built from a query uses that query's table info; without a query it falls back
            // to the TargetChange table info from TablesInfo.
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = TablesInfo.GetTargetChangeTableInfo();

        }

        /// <summary>Create a new TargetChangeRow and sets it as a New row.</summary>
        public static TargetChangeRow CreateNew()
        {
            // Fields keep their declared defaults and the persisted key is 0, so the returned row
            // reports IsNew until it is loaded or saved.
            return (TargetChangeRow)ClassFactory.Create(typeof(TargetChangeRow));
        }

        /// <summary>Load a persisted TargetChangeRow from a from an SoDataReader. Useful in performance critical scenarios.</summary>
        public static TargetChangeRow GetFromReader(SoDataReader reader, TargetChangeTableInfo tableInfo)
        {
            // If the key column reads as null, the row is returned unloaded and still new;
            // otherwise Load fills it from the reader's current position, which the caller must
            // already have advanced with a read.
            TargetChangeRow row = CreateNew();
            if (reader[tableInfo.TargetChangeId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>Load a persisted TargetChangeRow from a CustomSearch query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TargetChangeRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToTargetChangeRowAsync(cancellationToken);
        }

        /// <summary>Load a persisted TargetChangeRow from a IdxTargetChangeId query.</summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<TargetChangeRow> GetFromIdxTargetChangeIdAsync(int targetChangeId, CancellationToken cancellationToken = default)
        {
            // Runs a single-row load by key; for example, 42 selects the row whose TargetChangeId
            // is 42.
            return await new IdxTargetChangeId(targetChangeId).ToTargetChangeRowAsync(cancellationToken);
        }

        /// <summary>The table metadata of the row.</summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>The table metadata of the row as TargetChangeTableInfo.</summary>
        public TargetChangeTableInfo TargetChangeTableInfo => _tableInfo;

        /// <summary>
        /// Typed table metadata behind both TableInfo and TargetChangeTableInfo; it is set in the
        /// constructor and replaced by OnLoad with the table info the reader was read through.
        /// </summary>
        private TargetChangeTableInfo _tableInfo;

        /// <summary>Set column defaults for null columns in this row using the supplied RowDefaulter.</summary>
        /// <param name="strategy">The strategy to use for setting defaults.</param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>For debugging.</summary>
        public override string ToString()
        {
            // For example, after SetRowAsNew the text is 'TargetChange [New] [Dirty] (-1) ': the
            // persisted key 0 makes the row new, and the current key -1 differs from it, making it
            // dirty.
            string txt = "TargetChange ";
            if (IsNew) txt += "[New] ";
            if (IsDirty) txt += "[Dirty] ";
            txt += "(" + _currentTargetChangeId.ToString() + ") ";
            return txt;
        }

        /// <summary>
        /// Values as last read from or written to the database; they are set by OnLoad and by
        /// OnSavedAsync after a successful insert or update, and the key is also set by
        /// SetRowAsNew.
        /// </summary>
        protected int _persistedTargetChangeId;
        protected int _persistedTargetRevisionId;
        protected string _persistedFieldIdentifier = string.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected double _persistedValueChangeFrom;
        protected double _persistedValueChangeTo;

        /// <summary>
        /// Values the caller reads and edits through the properties; comparing them with the
        /// persisted set gives IsDirty and the columns of an update, and Reset copies the persisted
        /// set over them.
        /// </summary>
        protected int _currentTargetChangeId;
        protected int _currentTargetRevisionId;
        protected string _currentFieldIdentifier = string.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected double _currentValueChangeFrom;
        protected double _currentValueChangeTo;

        /// <summary>The value of the primary key.</summary>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentTargetChangeId));

        /// <summary>The FieldInfo object (meta-data) for the primary key</summary>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.TargetChangeId;

        /// <summary>True if the row is a newly created row - not saved to the database yet.</summary>
        public override bool IsNew => _persistedTargetChangeId == 0;

        /// <summary>Sets the state of this row to be new (used for Saving).</summary>
        public override void SetRowAsNew()
        {
            // A persisted key of 0 is exactly what IsNew tests, so this marks the row for insert
            // on the next save.
            _persistedTargetChangeId = 0;
            // The current key becomes -1, which differs from the persisted 0, so the row also
            // reports dirty until SetPrimaryKey writes another value.
            _currentTargetChangeId = -1;
        }

        /// <summary>True if the row is Dirty - changes to the database needed.</summary>
        public override bool IsDirty
        {
            get
            {
                // Any single column whose current value differs from its persisted one makes the
                // row dirty; for example, a loaded row with TargetRevisionId changed from 5 to 7
                // is dirty, and setting it back to 5 makes it clean again.
                return

                    _currentTargetChangeId != _persistedTargetChangeId ||
                    _currentTargetRevisionId != _persistedTargetRevisionId ||
                    _currentFieldIdentifier != _persistedFieldIdentifier ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||
                    _currentValueChangeFrom != _persistedValueChangeFrom ||
                    _currentValueChangeTo != _persistedValueChangeTo;
            }
        }

        /// <summary>The FieldValuePairs for this row - meta-data + persisted + current values.</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvps = new ArgumentParameterCollection();
                // A new row sends every column, including the current primary key, so an insert
                // carries whatever value _currentTargetChangeId holds at that time.
                if (IsNew)
                {
                    fvps[_tableInfo.TargetChangeId] = S.Parameter(_currentTargetChangeId);
                    fvps[_tableInfo.TargetRevisionId] = S.Parameter(_currentTargetRevisionId);
                    fvps[_tableInfo.FieldIdentifier] = S.Parameter(_currentFieldIdentifier);
                    fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fvps[_tableInfo.ValueChangeFrom] = S.Parameter(_currentValueChangeFrom);
                    fvps[_tableInfo.ValueChangeTo] = S.Parameter(_currentValueChangeTo);
                }
                else // just add changed fields
                {
                    // An update identifies the row by its key, so a current key that differs from
                    // the persisted one raises an exception instead of producing field pairs.
                    if (_currentTargetChangeId != _persistedTargetChangeId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TargetChange.TargetChangeId) should be the same for an SQL UPDATE command!", true);

                    // Only changed columns are added; for example, a loaded row where only
                    // ValueChangeTo moved from 1.5 to 2.0 yields just that column, and an
                    // unchanged row yields an empty collection.
                    if (_currentTargetRevisionId != _persistedTargetRevisionId) fvps[_tableInfo.TargetRevisionId] = S.Parameter(_currentTargetRevisionId);
                    if (_currentFieldIdentifier != _persistedFieldIdentifier) fvps[_tableInfo.FieldIdentifier] = S.Parameter(_currentFieldIdentifier);
                    if (_currentRegistered != _persistedRegistered) fvps[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) fvps[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated) fvps[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) fvps[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount) fvps[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentValueChangeFrom != _persistedValueChangeFrom) fvps[_tableInfo.ValueChangeFrom] = S.Parameter(_currentValueChangeFrom);
                    if (_currentValueChangeTo != _persistedValueChangeTo) fvps[_tableInfo.ValueChangeTo] = S.Parameter(_currentValueChangeTo);
                }
                return fvps;
            }
        }

        /// <summary>Gets or sets a field by its name; case and underscores are ignored.</summary>
        public override object this[string fieldName]
        {
            get
            {
                // Lower-casing and dropping underscores makes 'Target_Change_Id', 'TARGETCHANGEID'
                // and 'targetChangeId' all hit the same case; a null name throws before the
                // switch.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "targetchangeid": return TargetChangeId;
                    case "targetrevisionid": return TargetRevisionId;
                    case "fieldidentifier": return FieldIdentifier;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "valuechangefrom": return ValueChangeFrom;
                    case "valuechangeto": return ValueChangeTo;
                    default:
                        // Any name outside the ten columns raises ArgumentException carrying the
                        // name as given.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Setting goes through InternalSetValue, so the same name rules apply and the
                // primary key cannot be written this way.
                InternalSetValue(fieldName, value);
            }
        }

        /// <summary>Sets a field by its name; the primary key cannot be set this way.</summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                // The key is refused here; it changes instead through SetPrimaryKey, OnLoad,
                // SetRowAsNew or a query's UpdateRow.
                case "targetchangeid": throw new SoException("It is not possible assign a value to the primary key.", true);
                // The casts unbox, so the boxed value must have exactly the column's type: a boxed
                // long for TargetRevisionId or a boxed int for UpdatedCount throws
                // InvalidCastException, and null fails for every value-type column.
                case "targetrevisionid": TargetRevisionId = (int)value; break;
                case "fieldidentifier": FieldIdentifier = (string)value; break;
                case "registered": Registered = (DateTime)value; break;
                case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                case "updated": Updated = (DateTime)value; break;
                case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                case "updatedcount": UpdatedCount = (short)value; break;
                case "valuechangefrom": ValueChangeFrom = (double)value; break;
                case "valuechangeto": ValueChangeTo = (double)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a saved row, only fields of this very table info object are answered, while a
            // new row accepts any table info that IsSameTable matches.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each persisted value is returned only if the sentries grant read on that
                    // column; otherwise the column type's default is returned: 0 for ids and
                    // counts, string.Empty, DateTime.MinValue or 0d.
                    case "targetchangeid": return _sentries.FieldRight(_tableInfo.TargetChangeId).CanDo(EFieldRight.Read) ? _persistedTargetChangeId : 0;
                    case "targetrevisionid": return _sentries.FieldRight(_tableInfo.TargetRevisionId).CanDo(EFieldRight.Read) ? _persistedTargetRevisionId : 0;
                    case "fieldidentifier": return _sentries.FieldRight(_tableInfo.FieldIdentifier).CanDo(EFieldRight.Read) ? _persistedFieldIdentifier : string.Empty;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "valuechangefrom": return _sentries.FieldRight(_tableInfo.ValueChangeFrom).CanDo(EFieldRight.Read) ? _persistedValueChangeFrom : 0d;
                    case "valuechangeto": return _sentries.FieldRight(_tableInfo.ValueChangeTo).CanDo(EFieldRight.Read) ? _persistedValueChangeTo : 0d;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Fields that belong to another table are not answered by this row, so the result is
            // null rather than a value.
            return null;
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, and the answer is simply whether
            // the sentries allow reading that column.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "targetchangeid": return _sentries.FieldRight(_tableInfo.TargetChangeId).CanDo(EFieldRight.Read);
                    case "targetrevisionid": return _sentries.FieldRight(_tableInfo.TargetRevisionId).CanDo(EFieldRight.Read);
                    case "fieldidentifier": return _sentries.FieldRight(_tableInfo.FieldIdentifier).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "valuechangefrom": return _sentries.FieldRight(_tableInfo.ValueChangeFrom).CanDo(EFieldRight.Read);
                    case "valuechangeto": return _sentries.FieldRight(_tableInfo.ValueChangeTo).CanDo(EFieldRight.Read);
                }
            }
            // Unlike GetPersistedFieldValue, an unknown column name falls through to false instead
            // of throwing, as does a field of another table.
            return false;
        }

        /// <summary>TargetChangeId</summary>
        public virtual int TargetChangeId => _currentTargetChangeId;

        /// <summary>TargetRevisionId</summary>
        public virtual int TargetRevisionId
        {
            // The setters change only the current value and leave the persisted copy alone until a
            // save, so any different value turns IsDirty true.
            get => _currentTargetRevisionId;
            set => _currentTargetRevisionId = value;
        }

        /// <summary>FieldIdentifier</summary>
        public virtual string FieldIdentifier
        {
            get => _currentFieldIdentifier;
            set => _currentFieldIdentifier = value;
        }

        /// <summary>Registered</summary>
        public virtual DateTime Registered
        {
            get => _currentRegistered;
            set => _currentRegistered = value;
        }

        /// <summary>RegisteredAssociateId</summary>
        public virtual int RegisteredAssociateId
        {
            get => _currentRegisteredAssociateId;
            set => _currentRegisteredAssociateId = value;
        }

        /// <summary>Updated</summary>
        public virtual DateTime Updated
        {
            get => _currentUpdated;
            set => _currentUpdated = value;
        }

        /// <summary>UpdatedAssociateId</summary>
        public virtual int UpdatedAssociateId
        {
            get => _currentUpdatedAssociateId;
            set => _currentUpdatedAssociateId = value;
        }

        /// <summary>UpdatedCount</summary>
        public virtual short UpdatedCount
        {
            get => _currentUpdatedCount;
            set => _currentUpdatedCount = value;
        }

        /// <summary>ValueChangeFrom</summary>
        public virtual double ValueChangeFrom
        {
            get => _currentValueChangeFrom;
            set => _currentValueChangeFrom = value;
        }

        /// <summary>ValueChangeTo</summary>
        public virtual double ValueChangeTo
        {
            get => _currentValueChangeTo;
            set => _currentValueChangeTo = value;
        }

        /// <summary>Resets current data with persisted data for this row</summary>
        protected override void Reset()
        {
            // Copies every persisted value over the current one, so IsDirty is false right
            // afterwards; OnLoad relies on this to finish a load.
            _currentTargetChangeId = _persistedTargetChangeId;
            _currentTargetRevisionId = _persistedTargetRevisionId;
            _currentFieldIdentifier = _persistedFieldIdentifier;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentValueChangeFrom = _persistedValueChangeFrom;
            _currentValueChangeTo = _persistedValueChangeTo;
        }

        /// <summary>Reads every column into the persisted fields, then copies them to the current ones.</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The row adopts the table info it was read through, so later field lookups use the
            // same metadata as the reader.
            _tableInfo = (TargetChangeTableInfo)tableInfo;

            // Each cast unboxes the reader's value, so a value not of exactly the column's type,
            // or a null in a value-type column, throws at that column; fields read before it keep
            // their new values, and Reset is not reached.
            _persistedTargetChangeId = (int)reader[_tableInfo.TargetChangeId];
            _persistedTargetRevisionId = (int)reader[_tableInfo.TargetRevisionId];
            _persistedFieldIdentifier = (string)reader[_tableInfo.FieldIdentifier];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedValueChangeFrom = (double)reader[_tableInfo.ValueChangeFrom];
            _persistedValueChangeTo = (double)reader[_tableInfo.ValueChangeTo];
            Reset();
        }

        /// <summary>Sets the current primary key; the persisted one follows on a good save.</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // After this call the current key differs from the persisted 0, so the row still reads
            // as new and dirty until OnSavedAsync copies the key across.
            _currentTargetChangeId = primaryKey;
        }

        /// <summary>Current values become the persisted ones after a successful insert or update.</summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // Deletes and failed saves leave the persisted values untouched, so the row's new and
            // dirty state stays as it was before the save.
            if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
            {
                // After an insert, this gives the persisted key the value set by SetPrimaryKey,
                // which makes IsNew false and, together with the other copies, IsDirty false.
                _persistedTargetChangeId = _currentTargetChangeId;
                _persistedTargetRevisionId = _currentTargetRevisionId;
                _persistedFieldIdentifier = _currentFieldIdentifier;
                _persistedRegistered = _currentRegistered;
                _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                _persistedUpdated = _currentUpdated;
                _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                _persistedUpdatedCount = _currentUpdatedCount;
                _persistedValueChangeFrom = _currentValueChangeFrom;
                _persistedValueChangeTo = _currentValueChangeTo;
            }
            // The base handler runs whether or not the save succeeded, and only after the
            // persisted fields have been brought up to date.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>Each field goes by ref, so the validator may change the current value in place.</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are checked in column order; anything the validator writes back through ref
            // lands in the current values, so it shows in IsDirty and in the next save's field
            // pairs.
            rowValidator.ValidateField(ref _currentTargetChangeId, _tableInfo.TargetChangeId);
            rowValidator.ValidateField(ref _currentTargetRevisionId, _tableInfo.TargetRevisionId);
            rowValidator.ValidateField(ref _currentFieldIdentifier, _tableInfo.FieldIdentifier);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentValueChangeFrom, _tableInfo.ValueChangeFrom);
            rowValidator.ValidateField(ref _currentValueChangeTo, _tableInfo.ValueChangeTo);
        }

    } // end of ZenreTix.CRM.Rows.TargetChangeRow
} // end of ZenreTix.CRM.Rows
