/*
 * Maps one row of the intent table to an object that keeps two copies of every column: the values
 * last read from or saved to the database, and the values currently held in memory. Rows are
 * filled either from a data reader through OnLoad, or through an index object (by key, by name, or
 * by a caller-built restriction) that creates the row via the class factory and asks it to load
 * itself. On save, the two copies are compared to choose the columns to send, and a successful
 * insert or update copies current into persisted. IsNew and IsDirty are not stored flags; both are
 * computed from these field pairs. Access by field name normalizes the name, and persisted values
 * are only revealed where the row's read rights on that field allow it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Flat holder for the same ten columns as IntentRow, with the same defaults: empty strings and
    /// DateTime.MinValue rather than null.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IntentRecordData
    {
        public int IntentId;
        public string Name = string.Empty;
        public short Rank;
        public string Tooltip = string.Empty;
        public short Deleted;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }

    /// <summary>
    /// Each column has a _persisted field holding the last known database state and a _current
    /// field holding what callers see and edit; public properties only touch the current side. The
    /// table info comes from the index that created the row, or from TablesInfo when there is none,
    /// and OnLoad may replace it with the table info it is given.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class IntentRow : TableRowBase, IMDOListElement
    {
        /// <summary>
        /// Typed table info used to name every column in reads, writes and rights checks; TableInfo
        /// and IntentTableInfo both return this same field.
        /// </summary>
        IntentTableInfo _tableInfo;

        protected internal IntentRow(IntentRowIdxBase idx)
            : base(idx)
        {
            // Without an index the row still needs column descriptors, so it falls back to the
            // table info from TablesInfo.
            _tableInfo = idx != null
                ? idx.TableInfo
                : TablesInfo.GetIntentTableInfo();
        }

        public static IntentRow CreateNew()
        {
            // The factory result is cast, so the factory must return an IntentRow or a subclass of
            // it, or this throws InvalidCastException.
            return (IntentRow)ClassFactory.Create(typeof(IntentRow));
        }

        public static IntentRow GetFromReader(SoDataReader reader, IntentTableInfo tableInfo)
        {
            IntentRow row = IntentRow.CreateNew();
            // If the reader's IntentId column is null, Load is skipped and the row keeps its
            // defaults; its persisted key stays 0, so IsNew is true.
            if (reader[tableInfo.IntentId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// The attribute asks the sync method generator to emit a blocking twin of this async
        /// method; the lookup itself is done by the query's ToIntentRowAsync.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<IntentRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            return await query.ToIntentRowAsync(cancellationToken);
        }

        public static async Task<IntentRow> GetFromIdxIntentIdAsync(int intentId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Looks up by primary key. IdxIntentId.UpdateRow also writes this key into the row's
            // current IntentId.
            var idx = new IdxIntentId(intentId);
            return await idx.ToIntentRowAsync(cancellationToken);
        }

        public static async Task<IntentRow> GetFromIdxNameAsync(string name, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Matches Name by exact equality through a bound parameter, not by pattern.
            var idx = new IdxName(name);
            return await idx.ToIntentRowAsync(cancellationToken);
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class IntentRowIdxBase : IdxBase<IntentTableInfo>
        {
            public static implicit operator IntentRow(IntentRowIdxBase pThis)
            {
                // Runs the blocking ToIntentRow, so assigning an index to an IntentRow variable
                // performs the load at that point.
                return pThis.ToIntentRow();
            }

            public static implicit operator IntentRows(IntentRowIdxBase pThis)
            {
                // Likewise runs the blocking ToIntentRows when an index is assigned to an
                // IntentRows variable.
                return pThis.ToIntentRows();
            }

            protected IntentRowIdxBase()
                : base(TablesInfo.GetIntentTableInfo())
            {
            }

            /// <summary>
            /// Returns the same object as the inherited TableInfo, typed as IntentTableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public IntentTableInfo IntentTableInfo { get { return base.TableInfo; } }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentRow> ToIntentRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passes a null handler, so the load runs without a row load handler.
                return await ToIntentRowAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentRow> ToIntentRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // This index is handed to the factory together with the type, matching the
                // constructor's index parameter, so the new row takes its table info from this
                // index before RowLoadAsync fills it.
                var row = (IntentRow)ClassFactory.Create(typeof(IntentRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentRows> ToIntentRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                return await ToIntentRowsAsync(null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentRows> ToIntentRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // IntentRows is constructed directly with new rather than through the factory,
                // then loaded with an optional handler factory.
                var rows = new IntentRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public IntentRow ToIntentRow()
            {
                return ToIntentRow(null);
            }

            public IntentRow ToIntentRow(ITableRowLoadHandler handler)
            {
                // Blocking counterpart of ToIntentRowAsync: same factory creation, then RowLoad
                // instead of RowLoadAsync.
                var row = (IntentRow)ClassFactory.Create(typeof(IntentRow), this);
                row.RowLoad(handler);
                return row;
            }

            public IntentRows ToIntentRows()
            {
                return ToIntentRows(null);
            }

            public IntentRows ToIntentRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Blocking counterpart of ToIntentRowsAsync using RowsLoad.
                var rows = new IntentRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class IntentRowIdx : IntentRowIdxBase
        {
            protected IntentRowIdx()
                : base()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxIntentId : IntentRowIdx
        {
            int _intentId;

            public IdxIntentId(int intentId)
                : base()
            {
                _intentId = intentId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                IntentRow row = (IntentRow)baseRow;
                // Writes the key straight into the current field, because IntentId has no public
                // setter and the indexer rejects the key.
                row._currentIntentId = _intentId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restriction is IntentId equal to the key, bound as a parameter rather than
                    // inlined into the SQL text.
                    return TableInfo.IntentId.Equal(S.Parameter(_intentId));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxName : IntentRowIdx
        {
            string _name;

            public IdxName(string name)
                : base()
            {
                _name = name;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                IntentRow row = (IntentRow)baseRow;
                // Same stamping as IdxIntentId, but for the current Name.
                row._currentName = _name;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    return TableInfo.Name.Equal(S.Parameter(_name));
                }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : IntentRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            public CustomSearch() : base()
            {
                // Created once here and never replaced, because the OrderBy property has no
                // setter; callers change the existing object instead.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A free-form restriction has no single search value to copy, so the row is left
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row) {}

            protected override Restriction InnerRestriction
            {
                // Stays null until Restriction is assigned or RestrictionAnd/RestrictionOr is
                // called.
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call stores rightHandSide as is; later calls wrap the existing expression
            /// from left to right. Example: RestrictionAnd(a), RestrictionAnd(b), RestrictionOr(c)
            /// yields a.And(b).Or(c), so the earlier pair is the left operand of the Or.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// On an empty restriction this simply stores rightHandSide, so whether the first call
            /// is And or Or makes no difference. Assigning Restriction directly discards anything
            /// accumulated so far.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
        }

        #region Field access

        /// <summary>
        /// Name lookup ignores case and underscores: "Registered_Associate_Id" and
        /// "REGISTEREDASSOCIATEID" both become "registeredassociateid". A null name throws
        /// NullReferenceException before the switch is reached, and an unknown name throws
        /// ArgumentException.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentid":
                        // Returns current values, not persisted ones, and performs no rights
                        // check, unlike GetPersistedFieldValue.
                        return IntentId;
                    case "name":
                        return Name;
                    case "rank":
                        return Rank;
                    case "tooltip":
                        return Tooltip;
                    case "deleted":
                        return Deleted;
                    case "registered":
                        return Registered;
                    case "registeredassociateid":
                        return RegisteredAssociateId;
                    case "updated":
                        return Updated;
                    case "updatedassociateid":
                        return UpdatedAssociateId;
                    case "updatedcount":
                        return UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            // The value is unboxed by a direct cast, so it must have the exact column type. A
            // boxed int 3 for "rank" throws InvalidCastException even though 3 fits in a short,
            // and null for a short, int or DateTime column throws NullReferenceException. String
            // columns accept null.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentid":
                        // The key cannot be assigned by name; it changes only through
                        // SetPrimaryKey, SetRowAsNew, an index's UpdateRow, or loading.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "name":
                        // Goes through the virtual property, so setters overridden in a subclass
                        // also apply here.
                        Name = (string)value;
                        break;
                    case "rank":
                        Rank = (short)value;
                        break;
                    case "tooltip":
                        Tooltip = (string)value;
                        break;
                    case "deleted":
                        Deleted = (short)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Overrides the base hook for setting a value by name. It uses the same name
        /// normalization, the same exact-type casts and the same refusal of the key as the indexer
        /// setter.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "intentid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "name":
                    this.Name = (string)value;
                    break;
                case "rank":
                    this.Rank = (short)value;
                    break;
                case "tooltip":
                    this.Tooltip = (string)value;
                    break;
                case "deleted":
                    this.Deleted = (short)value;
                    break;
                case "registered":
                    this.Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a saved row, the field must belong to this row's TableInfo; for a new row, any
            // table info describing the same table passes IsSameTable. A field from another table
            // returns null, while an unknown column name of this table throws.
            if ((field.Parent == TableInfo && this.IsNew == false)
             || (field.Parent.IsSameTable(TableInfo) && this.IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentid":
                        // Without read right on a field, the type's default is returned instead
                        // (0, empty string, DateTime.MinValue), so a hidden value cannot be told
                        // apart from a stored default; IsPersistedFieldValueKnown makes that
                        // distinction.
                        return (_sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read))
                            ? _persistedIntentId
                            : (int)0;
                    case "name":
                        return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                            ? _persistedName
                            : (string)(string.Empty);
                    case "rank":
                        return (_sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read))
                            ? _persistedRank
                            : (short)0;
                    case "tooltip":
                        return (_sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read))
                            ? _persistedTooltip
                            : (string)(string.Empty);
                    case "deleted":
                        return (_sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read))
                            ? _persistedDeleted
                            : (short)0;
                    case "registered":
                        return (_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                            ? _persistedRegistered
                            : (DateTime)(DateTime.MinValue);
                    case "registeredassociateid":
                        return (_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                            ? _persistedRegisteredAssociateId
                            : (int)0;
                    case "updated":
                        return (_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                            ? _persistedUpdated
                            : (DateTime)(DateTime.MinValue);
                    case "updatedassociateid":
                        return (_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                            ? _persistedUpdatedAssociateId
                            : (int)0;
                    case "updatedcount":
                        return (_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                            ? _persistedUpdatedCount
                            : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue and is true only when the field
            // is readable. Unknown names return false rather than throwing.
            if ((field.Parent == TableInfo && this.IsNew == false)
             || (field.Parent.IsSameTable(TableInfo) && this.IsNew == true))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentid":
                        return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "tooltip":
                        return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "deleted":
                        return _sentries.FieldRight(_tableInfo.Deleted).CanDo(EFieldRight.Read);
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    default:
                        return false;
                }
            }
            return false;
        }

        #endregion

        #region Field data

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Default filling is delegated entirely to RowDefaulter with the caller's strategy.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public IntentTableInfo IntentTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The _persisted fields hold the last state known to be in the database, set by OnLoad and
        /// by a successful save. They are compared with the _current fields for IsDirty and for the
        /// update column list, and _persistedIntentId also marks a new row when it is 0.
        /// </summary>
        protected int _persistedIntentId;

        protected string _persistedName = string.Empty;

        protected short _persistedRank;

        protected string _persistedTooltip = string.Empty;

        protected short _persistedDeleted;

        protected DateTime _persistedRegistered = DateTime.MinValue;

        protected int _persistedRegisteredAssociateId;

        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;

        /// <summary>
        /// The _current fields start equal to the persisted defaults, so a freshly created row is
        /// new but not dirty until a value changes or SetRowAsNew runs.
        /// </summary>
        protected int _currentIntentId;

        protected string _currentName = string.Empty;

        protected short _currentRank;

        protected string _currentTooltip = string.Empty;

        protected short _currentDeleted;

        protected DateTime _currentRegistered = DateTime.MinValue;

        protected int _currentRegisteredAssociateId;

        protected DateTime _currentUpdated = DateTime.MinValue;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;

        /// <summary>
        /// Example: a saved, unchanged row with IntentId 7, Name "Call" and an empty Tooltip gives
        /// "Intent (7) Call, ". A new row with key 0 whose Name was set to "X" is also dirty, so it
        /// gives "Intent [New] [Dirty] (0) X, ".
        /// </summary>
        public override string ToString()
        {
            string text = "Intent ";
            if (IsNew)
                text += "[New] ";
            if (IsDirty)
                text += "[Dirty] ";
            text += "(" + IntentId.ToString() + ") ";
            // Empty name or tooltip parts are skipped; every part that is added ends in ", ",
            // including the last.
            if (_currentName != string.Empty)
                text = text + _currentName + ", ";
            if (_currentTooltip != string.Empty)
                text = text + _currentTooltip + ", ";
            return text;
        }

        /// <summary>
        /// Set through ElementType; its only effect is to decide whether Key may be read.
        /// </summary>
        protected MDOListElementType _nodeType;

        public MDOListElementType ElementType
        {
            get { return _nodeType; }
            set { _nodeType = value; }
        }

        public int Key
        {
            get
            {
                // Item, Heading and HeadingLink all use IntentId as the key; any other node type
                // throws SoException.
                switch (_nodeType)
                {
                    case MDOListElementType.Item:
                    case MDOListElementType.Heading:
                    case MDOListElementType.HeadingLink:
                        return IntentId;
                    default:
                        throw new SoException("The nodetype was of the wrong type! Source: " + this.GetType().FullName, true);
                }
            }
        }

        public object Value
        {
            get
            {
                // Hands list consumers the whole row rather than a single column.
                return this;
            }
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            // Uses the current key, so it reflects SetPrimaryKey immediately and is -1 after
            // SetRowAsNew.
            get { return S.Parameter(Convert.ToInt32(_currentIntentId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.IntentId; }
        }

        public override bool IsNew
        {
            // A loaded row whose stored key is 0 would count as new too, because nothing else is
            // checked.
            get { return _persistedIntentId == 0; }
        }

        public override void SetRowAsNew()
        {
            _persistedIntentId = 0;
            // Persisted key 0 makes IsNew true, and current -1 differs from it, so IsDirty is true
            // even if no other field changed. The insert pairs then carry -1 for IntentId unless
            // SetPrimaryKey replaces it first.
            _currentIntentId = -1; // Force IsDirty, because it is a new row.
        }

        public override bool IsDirty
        {
            get
            {
                // Strings compare by value. DateTime equality compares ticks only, so changing
                // just the Kind does not make the row dirty.
                return _currentIntentId != _persistedIntentId
                    || _currentName != _persistedName
                    || _currentRank != _persistedRank
                    || _currentTooltip != _persistedTooltip
                    || _currentDeleted != _persistedDeleted
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // For an insert every column, including the key, is sent. For an update only
                // changed columns are sent and the key is left out. Example: a loaded row whose
                // Rank changes from 1 to 2 yields only the Rank pair; an unchanged row yields an
                // empty collection.
                ArgumentParameterCollection argumentPairs = new ArgumentParameterCollection();

                if (IsNew == true)
                {
                    argumentPairs[_tableInfo.IntentId] = S.Parameter(_currentIntentId);

                    argumentPairs[_tableInfo.Name] = S.Parameter(_currentName);

                    argumentPairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);

                    argumentPairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);

                    argumentPairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);

                    argumentPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                    argumentPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                    argumentPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                    argumentPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                    argumentPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                else
                {
                    // A row whose current key differs from its persisted key cannot be updated;
                    // this also covers a loaded row on which SetPrimaryKey set a different key.
                    if (_currentIntentId != _persistedIntentId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. Intent.IntentId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentName != _persistedName)
                        argumentPairs[_tableInfo.Name] = S.Parameter(_currentName);
                    if (_currentRank != _persistedRank)
                        argumentPairs[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    if (_currentTooltip != _persistedTooltip)
                        argumentPairs[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentDeleted != _persistedDeleted)
                        argumentPairs[_tableInfo.Deleted] = S.Parameter(_currentDeleted, true);
                    if (_currentRegistered != _persistedRegistered)
                        argumentPairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        argumentPairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        argumentPairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        argumentPairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        argumentPairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }

                return argumentPairs;
            }
        }

        public virtual int IntentId
        {
            // Read-only: the key is not exposed for assignment through this property.
            get { return _currentIntentId; }
        }

        public virtual string Name
        {
            get { return _currentName; }
            set
            {
                // Assigns only when the value differs. The outcome is the same as a plain
                // assignment, because dirtiness comes from comparing with the persisted field, not
                // from a flag set here.
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual short Rank
        {
            get { return _currentRank; }
            set
            {
                if (_currentRank != value)
                {
                    _currentRank = value;
                }
            }
        }

        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = value;
                }
            }
        }

        public virtual short Deleted
        {
            get { return _currentDeleted; }
            set
            {
                if (_currentDeleted != value)
                {
                    _currentDeleted = value;
                }
            }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        #endregion

        /// <summary>
        /// Copies persisted into current, dropping all unsaved edits, including a key set by
        /// SetPrimaryKey or SetRowAsNew; afterwards IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentIntentId = _persistedIntentId;
            _currentName = _persistedName;
            _currentRank = _persistedRank;
            _currentTooltip = _persistedTooltip;
            _currentDeleted = _persistedDeleted;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Replaces the row's table info with the one passed in; this throws
            // InvalidCastException if it is not an IntentTableInfo.
            _tableInfo = (IntentTableInfo)tableInfo;

            // Each column is read by a direct cast, so a reader value of another type (for example
            // a database null in a non-string column) makes the cast throw.
            _persistedIntentId = (int)reader[_tableInfo.IntentId];

            _persistedName = (string)reader[_tableInfo.Name];

            _persistedRank = (short)reader[_tableInfo.Rank];

            _persistedTooltip = (string)reader[_tableInfo.Tooltip];

            _persistedDeleted = (short)reader[_tableInfo.Deleted];

            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];

            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];

            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];

            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];

            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Runs only after every persisted field is filled, so the row ends the load clean,
            // with current equal to persisted.
            Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key; the persisted key catches up in OnSavedAsync after a
            // successful insert or update.
            _currentIntentId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // After a successful insert or update, current is copied into persisted, so the row is
            // no longer dirty and, with a non-zero key, no longer new. Failed saves and other SQL
            // types leave both copies as they were, and the base hook runs in every case.
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedIntentId = _currentIntentId;
                    _persistedName = _currentName;
                    _persistedRank = _currentRank;
                    _persistedTooltip = _currentTooltip;
                    _persistedDeleted = _currentDeleted;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref together with its column, so the validator can
            // both check a value and replace it in place.
            rowValidator.ValidateField(ref _currentIntentId, _tableInfo.IntentId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentRank, _tableInfo.Rank);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentDeleted, _tableInfo.Deleted);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        public static IntentRow GetFromCustomSearch(CustomSearch query)
        {
            // Blocking counterpart of GetFromCustomSearchAsync; it goes through the query's
            // ToIntentRow.
            return query.ToIntentRow();
        }

    }
}
