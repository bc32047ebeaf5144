/*
 * Maps one record of a four-column table (an integer key, Name, Code and Flags) to an editable row
 * object, and supplies index objects that choose which records to load. Each row keeps two copies
 * of every column: a persisted copy, filled by OnLoad or by a successful save, and a current copy,
 * changed by the setters. IsNew, IsDirty and the insert or update values are all worked out by
 * comparing the two copies. Loading starts from an index object, either the primary-key lookup
 * IdxDictionaryBaseId or the free-form CustomSearch, which creates the row through ClassFactory
 * with itself as argument and then loads it. OnSavedAsync copies the current values over the
 * persisted ones after a successful insert or update.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Dynamic;
using ZenreTix.CRM.Globalization.Extensions;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Validation;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Globalization;

using System;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Diagnostics.CodeAnalysis;

using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Row class for the table described by DictionaryBaseTableInfo. It implements field access by
    /// name, persisted values filtered by permission, change tracking and primary-key handling, all
    /// over the persisted/current field pairs.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DictionaryBaseRow : TableRowBase
    {
        /// <summary>
        /// Column metadata for the table. It is taken from the index object given to the
        /// constructor, or from the default table info when none is given, and is replaced by the
        /// table info passed to OnLoad.
        /// </summary>
        private DictionaryBaseTableInfo _tableInfo;
        /// <summary>
        /// Persisted key; 0 means the row has not yet been loaded or saved, which is exactly what
        /// IsNew tests.
        /// </summary>
        protected int _persistedDictionaryBaseId;
        protected string _persistedName = string.Empty;
        protected string _persistedCode = string.Empty;
        protected int _persistedFlags;
        /// <summary>
        /// Current key. It differs from the persisted key only after SetRowAsNew (which sets -1),
        /// SetPrimaryKey or IdxDictionaryBaseId.UpdateRow has written it.
        /// </summary>
        protected int _currentDictionaryBaseId;
        protected string _currentName = string.Empty;
        protected string _currentCode = string.Empty;
        protected int _currentFlags;

        /// <summary>
        /// Name lookup ignores case and underscores, so "Dictionary_Base_Id", "ID" and
        /// "dictionarybaseid" all reach the key. The getter reads the current values through the
        /// virtual properties, and the setter assigns through them.
        /// </summary>
        public override object this[string fieldName]
            {
                            get
                            {
                                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                                {
                                    case "id": case "dictionarybaseid":
                                        {
                                            return DictionaryBaseId;
                                        }

                                    case "name":
                                        {
                                            return Name;
                                        }

                                    case "code":
                                        {
                                            return Code;
                                        }

                                    case "flags":
                                        {
                                            return Flags;
                                        }

                                    default:
                                        // Any name other than id, dictionarybaseid, name, code or
                                        // flags throws instead of returning null.
                                        throw new ArgumentException("Unknown field: " + fieldName);
                                }
                            }

                            // Values are cast by unboxing or by reference cast, so Flags needs
                            // exactly a boxed int; a boxed long or the string "3" throws
                            // InvalidCastException.
                            set
                            {
                                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                                {
                                    case "id": case "dictionarybaseid":
                                        {
                                            // The key can be changed only by SetPrimaryKey,
                                            // SetRowAsNew, Reset, OnLoad or an index's UpdateRow,
                                            // never by name-based assignment.
                                            throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                                        }

                                    case "name":
                                        {
                                            Name = (string)value;
                                            break;
                                        }

                                    case "code":
                                        {
                                            Code = (string)value;
                                            break;
                                        }

                                    case "flags":
                                        {
                                            Flags = (int)value;
                                            break;
                                        }

                                    default:
                                        throw new ArgumentException("Unknown field: " + fieldName);
                                }
                            }
                        }

        /// <summary>
        /// Uses the same name mapping and the same casts as the indexer setter, and refuses the key
        /// in the same way.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                case "id":
                case "dictionarybaseid":
                    {
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.");
                    }

                case "name":
                    {
                        Name = (string)value;
                        break;
                    }

                case "code":
                    {
                        Code = (string)value;
                        break;
                    }

                case "flags":
                    {
                        Flags = (int)value;
                        break;
                    }

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
                }
        }

        /// <summary>
        /// Returns the value as last loaded or saved, not the edited value. For a stored row, the
        /// field's parent must be this very TableInfo instance; for a new row, any table info that
        /// IsSameTable accepts will do; in all other cases null is returned. Each column also needs
        /// the Read right for that column, and when the right is denied the result is 0 or an empty
        /// string instead of the stored value.
        /// </summary>
        public override Object GetPersistedFieldValue(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                // Here only the normalized names id, name, code and flags are matched, and any
                // other field name throws.
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        {
                            return (_sentries.FieldRight(_tableInfo.DictionaryBaseId).CanDo(EFieldRight.Read)) ? (Object)_persistedDictionaryBaseId : 0;
                        }

                    case "name":
                        {
                            return (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read)) ? (Object)_persistedName : string.Empty;
                        }

                    case "code":
                        {
                            return (_sentries.FieldRight(_tableInfo.Code).CanDo(EFieldRight.Read)) ? (Object)_persistedCode : string.Empty;
                        }

                    case "flags":
                        {
                            return (_sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read)) ? (Object)_persistedFlags : 0;
                        }

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Uses the same table and permission checks as GetPersistedFieldValue, but only reports
        /// whether the value may be read. It returns true when the column's Read right is granted.
        /// It returns false for a field of another table, a denied right or an unmatched name, and
        /// in none of these cases does it throw.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || ((field.Parent.IsSameTable(TableInfo)) && IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        return _sentries.FieldRight(_tableInfo.DictionaryBaseId).CanDo(EFieldRight.Read);
                    case "name":
                        return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "code":
                        return _sentries.FieldRight(_tableInfo.Code).CanDo(EFieldRight.Read);
                    case "flags":
                        return _sentries.FieldRight(_tableInfo.Flags).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }
        /// <summary>
        /// A null index is accepted, so a row can be built without a query; the default table info
        /// for this table is then used.
        /// </summary>
        protected internal DictionaryBaseRow(DictionaryBaseRowIdxBase idx)
            : base(idx)
                        {
                            if (idx != null)
                            {
                                _tableInfo = idx.TableInfo;
                            }
                            else
                            {
                                _tableInfo = TablesInfo.GetDictionaryBaseTableInfo();
                            }
                        }

        /// <summary>
        /// Creates the row through ClassFactory.Create and casts it to this type. A row whose
        /// persisted key is still 0 reports IsNew until it is loaded or saved.
        /// </summary>
        public static DictionaryBaseRow CreateNew()
        {
            return (DictionaryBaseRow)ClassFactory.Create(typeof(DictionaryBaseRow));
        }

        /// <summary>
        /// Builds a row from the reader's current record. Load runs only when the key column does
        /// not read back null; otherwise the caller gets an unloaded new row.
        /// </summary>
        public static DictionaryBaseRow GetFromReader(SoDataReader reader, DictionaryBaseTableInfo tableInfo)
            {
                var ret = CreateNew();
                if (reader[tableInfo.DictionaryBaseId] != null)
                {
                    ret.Load(reader, tableInfo);
                }
                return ret;
            }

        /// <summary>
        /// The attribute makes the source generator emit a blocking counterpart of this method; the
        /// query's own index methods create and load the row.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<DictionaryBaseRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))

        {
            return await query.ToDictionaryBaseRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Get instance from primary key values.
        /// </summary>
        /// <param name="dictionaryBaseId"></param>
        public static async Task<DictionaryBaseRow> GetFromIdxDictionaryBaseIdAsync(int dictionaryBaseId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Builds a primary-key index for the id and loads through it, so the row's table info
            // comes from that index.
            var query = new DictionaryBaseRow.IdxDictionaryBaseId(dictionaryBaseId);
            return await query.ToDictionaryBaseRowAsync(cancellationToken);
        }

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Convenience function that autocasts the TableInfo to DictionaryBaseTableInfo.
        /// </summary>
        public DictionaryBaseTableInfo DictionaryBaseTableInfo
        {
            get
            {
                return (DictionaryBaseTableInfo)_tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// For a fresh row with Name "Widget" and no Code this gives "DictionaryBase [New] [Dirty]
        /// (0) Widget, ". The row is new because its persisted key is 0, and dirty because its Name
        /// differs from the persisted empty string. An empty Name or Code is left out, and the text
        /// keeps a trailing comma and space.
        /// </summary>
        public override string ToString()
        {
            string ret = "DictionaryBase ";
            if (IsNew)
            {
                ret += "[New] ";
            }
            if (IsDirty)
            {
                ret += "[Dirty] ";
            }
            ret += "(" + DictionaryBaseId + ") ";
            if (this._currentName != string.Empty) ret += this._currentName + ", ";
            if (this._currentCode != string.Empty) ret += this._currentCode + ", ";
            return ret;
        }

        /// <summary>
        /// Pairs with InnerPrimaryKey: the key column comes from there, and the current key value
        /// comes from here.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentDictionaryBaseId));
            }
        }

        protected override ZenreTix.Data.SQL.FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.DictionaryBaseId;
            }
        }

        /// <summary>
        /// Only the persisted key counts, so a loaded row keeps reporting false even if its current
        /// key changes.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return (_persistedDictionaryBaseId == 0);
            }
        }

        /// <summary>
        /// Makes a row count as new again. The persisted key 0 makes IsNew true, and the current
        /// key -1 differs from it, so IsDirty is true as well. The other persisted columns stay,
        /// but because the row is new InnerFieldValuePairs emits all four columns.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedDictionaryBaseId = 0;
            _currentDictionaryBaseId = -1;
        }

        /// <summary>
        /// Dirtiness is worked out by comparison on every read, so setting a property back to its
        /// persisted value makes the row clean again. For example, with persisted Name "A", setting
        /// "B" gives true and setting "A" again gives false.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return (_currentDictionaryBaseId != _persistedDictionaryBaseId || _currentName != _persistedName || _currentCode != _persistedCode || (_currentFlags != _persistedFlags));
            }
        }

        /// <summary>
        /// For a new row all four columns are emitted, including the current key: -1 after
        /// SetRowAsNew, otherwise whatever SetPrimaryKey or UpdateRow last wrote. For a stored row
        /// only the changed non-key columns appear. If only Code went from "X" to "Y", the
        /// collection holds Code alone, and if nothing changed it is empty.
        /// </summary>
        protected override ZenreTix.Data.SQL.ArgumentParameterCollection InnerFieldValuePairs
            {
                get
                {
                    ArgumentParameterCollection ret = new ArgumentParameterCollection();

                    if (IsNew)
                    {
                        ret[_tableInfo.DictionaryBaseId] = S.Parameter(_currentDictionaryBaseId);
                        ret[_tableInfo.Name] = S.Parameter(_currentName);
                        ret[_tableInfo.Code] = S.Parameter(_currentCode);
                        ret[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    }
                    else
                    {
                        // The exception message states the rule that an update needs the same
                        // persisted and current key, so a stored row whose current key was changed
                        // produces no update values.
                        if (_currentDictionaryBaseId != _persistedDictionaryBaseId)
                        {
                            throw new SoIllegalOperationException("The persisted and current primary key (e.g. DictionaryBase.DictionaryBaseId) should be the same for an SQL UPDATE command!");
                        }
                        if (_currentName != _persistedName) ret[_tableInfo.Name] = S.Parameter(_currentName);
                        if (_currentCode != _persistedCode) ret[_tableInfo.Code] = S.Parameter(_currentCode);
                        if (_currentFlags != _persistedFlags) ret[_tableInfo.Flags] = S.Parameter(_currentFlags);
                    }

                    return ret;
                }
            }

        /// <summary>
        /// Read-only; the key can't be set through this property, unlike Name, Code and Flags.
        /// </summary>
        public virtual int DictionaryBaseId
        {
            get                {
                return _currentDictionaryBaseId;
            }
        }

        /// <summary>
        /// No change flag is kept, and null is accepted. A change shows up only through IsDirty's
        /// comparison with the persisted copy.
        /// </summary>
        public virtual string Name
        {
            get                {
                return _currentName;
            }
            set                {
                if (_currentName != value)
                {
                    _currentName = value;
                }
            }
        }

        public virtual string Code
        {
            get                {
                return _currentCode;
            }
            set                {
                if (_currentCode != value)
                {
                    _currentCode = value;
                }
            }
        }

        /// <summary>
        /// Like Name and Code, an assignment only changes the current copy, and IsDirty sees it by
        /// comparison.
        /// </summary>
        public virtual int Flags
        {
            get                {
                return _currentFlags;
            }
            set                {
                if (_currentFlags != value)
                {
                    _currentFlags = value;
                }
            }
        }

        /// <summary>
        /// Discards edits by copying each persisted value back into its current field, after which
        /// IsDirty is false.
        /// </summary>
        protected override void Reset()
        {
            _currentDictionaryBaseId = _persistedDictionaryBaseId;
            _currentName = _persistedName;
            _currentCode = _persistedCode;
            _currentFlags = _persistedFlags;
       }

        /// <summary>
        /// Takes the caller's table info before reading, so the column lookups use that table's
        /// fields. All four persisted values are read with direct casts. Reset then copies them
        /// into the current fields, so a freshly loaded row is clean.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (DictionaryBaseTableInfo)tableInfo;
            _persistedDictionaryBaseId = (int)reader[_tableInfo.DictionaryBaseId];
            _persistedName = (string)reader[_tableInfo.Name];
            _persistedCode = (string)reader[_tableInfo.Code];
            _persistedFlags = (int)reader[_tableInfo.Flags];
            Reset();
        }

        /// <summary>
        /// Only the current key is set. The persisted key stays unchanged until OnSavedAsync copies
        /// it after a successful insert, so until then the row is still new.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentDictionaryBaseId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the persisted ones. The
        /// row is then clean and, once a nonzero key has been saved, no longer new. A failed save,
        /// or any other SqlType, leaves the persisted values as they were, so the same changes stay
        /// pending. This copy is made before the base method is awaited.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedDictionaryBaseId = _currentDictionaryBaseId;
                    _persistedName = _currentName;
                    _persistedCode = _currentCode;
                    _persistedFlags = _currentFlags;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Each current field is passed by reference, so the validator checks it against its
        /// column's metadata and may replace it in place; the key is included.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentDictionaryBaseId, _tableInfo.DictionaryBaseId);
            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
            rowValidator.ValidateField(ref _currentCode, _tableInfo.Code);
            rowValidator.ValidateField(ref _currentFlags, _tableInfo.Flags);
        }

        /// <summary>
        /// Retrieves the <see cref="DictionaryBaseRow"/> from the database by running
        /// the provided <see cref="CustomSearch"/> query.
        ///
        /// This method allocates a new <see cref="DictionaryBaseRow"/>.
        /// </summary>
        public static DictionaryBaseRow GetFromCustomSearch(CustomSearch query)
        {
            // Blocking form of GetFromCustomSearchAsync; it loads through the query's
            // ToDictionaryBaseRow.
            return query.ToDictionaryBaseRow();
        }

                    /// <summary>
                    /// Base of the index objects for this table. Its constructor fixes the table
                    /// info, and its methods turn the index into a loaded row or a loaded row
                    /// collection.
                    /// </summary>
                    [ExcludeFromCodeCoverage]
                    public abstract class DictionaryBaseRowIdxBase : IdxBase<DictionaryBaseTableInfo>
                    {
                        /// <summary>
                        /// This implicit conversion runs a query: the assignment DictionaryBaseRow
                        /// row = new IdxDictionaryBaseId(5); loads the row with no visible method
                        /// call.
                        /// </summary>
                        public static implicit operator DictionaryBaseRow(DictionaryBaseRowIdxBase pThis)
                        {
                            return pThis.ToDictionaryBaseRow();
                        }

                        /// <summary>
                        /// Works the same way for a collection: assigning an index to a
                        /// DictionaryBaseRows variable loads every matching row.
                        /// </summary>
                        public static implicit operator DictionaryBaseRows(DictionaryBaseRowIdxBase pThis)
                        {
                            return pThis.ToDictionaryBaseRows();
                        }

                        /// <summary>
                        /// Every index uses the table's default table info, and rows created from
                        /// the index take that table info in their constructor.
                        /// </summary>
                        protected DictionaryBaseRowIdxBase()
                            : base(TablesInfo.GetDictionaryBaseTableInfo())
                                                        {
                        }

                        [Obsolete("Use the inherited TableInfo property instead.")]
                        public DictionaryBaseTableInfo DictionaryBaseTableInfo
                        {
                            get { return TableInfo; }
                        }
                        
                        [CreateSyncVersion(OmitNullableDirective = true)]
                        public async Task<DictionaryBaseRow> ToDictionaryBaseRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
                        {
                            return await ToDictionaryBaseRowAsync(null, cancellationToken);
                        }

                        [CreateSyncVersion(OmitNullableDirective = true)]
                        public async Task<DictionaryBaseRow> ToDictionaryBaseRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
                        {
                            // The index is handed to the row's constructor, so the row's table
                            // info comes from this index. The row is then loaded with the given
                            // handler, which may be null.
                            var row = (DictionaryBaseRow)ClassFactory.Create(typeof(DictionaryBaseRow), this);
                            await row.RowLoadAsync(handler, cancellationToken);
                            return row;
                        }

                        [CreateSyncVersion(OmitNullableDirective = true)]
                        public async Task<DictionaryBaseRows> ToDictionaryBaseRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
                        {
                            return await ToDictionaryBaseRowsAsync(null, cancellationToken);
                        }

                        [CreateSyncVersion(OmitNullableDirective = true)]
                        public async Task<DictionaryBaseRows> ToDictionaryBaseRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
                        {
                            // The collection is built over this index and then loaded; the handler
                            // factory may be null.
                            var rows = new DictionaryBaseRows(this);
                            await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                            return rows;
                        }

                        public DictionaryBaseRow ToDictionaryBaseRow()
                        {
                            return ToDictionaryBaseRow(null);
                        }
                        
                        /// <summary>
                        /// Blocking twin of the async overload, with the same steps: the index is
                        /// passed to the constructor and then RowLoad runs.
                        /// </summary>
                        public DictionaryBaseRow ToDictionaryBaseRow(ITableRowLoadHandler handler)
                        {
                            var row = (DictionaryBaseRow)ClassFactory.Create(typeof(DictionaryBaseRow), this);
                            row.RowLoad(handler);
                            return row;
                        }

                        public DictionaryBaseRows ToDictionaryBaseRows()
                        {
                            return ToDictionaryBaseRows(null);
                        }

                        public DictionaryBaseRows ToDictionaryBaseRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
                        {
                            // The collection is built over this index and then loaded without
                            // awaiting.
                            var rows = new DictionaryBaseRows(this);
                            rows.RowsLoad(tableRowHandlerFactory);
                            return rows;
                        }
                    }

                /// <summary>
                /// Abstract level between the table's index base and its two concrete indexes,
                /// IdxDictionaryBaseId and CustomSearch.
                /// </summary>
                [ExcludeFromCodeCoverage]
                public abstract class DictionaryBaseRowIdx : DictionaryBaseRowIdxBase
                {
                    protected DictionaryBaseRowIdx()
                        : base()
                                            {
                    }
                }

                /// <summary>
                /// L&#xE5;seobjekt som kan brukes for &#xE5; spesifisere hvilken rad man vil hente.
                /// </summary>
            [ExcludeFromCodeCoverage]
            public class IdxDictionaryBaseId : DictionaryBaseRowIdx
                {
                    /// <summary>
                    /// The id this primary-key lookup restricts on; it is set once in the
                    /// constructor.
                    /// </summary>
                    private int _dictionaryBaseId;

                    public IdxDictionaryBaseId(int dictionaryBaseId)
                        : base()
                                            {
                        this._dictionaryBaseId = dictionaryBaseId;
                    }

                    
                    /// <summary>
                    /// Writes the looked-up id into the row's current key. The nested class can
                    /// reach that protected field directly.
                    /// </summary>
                    public override void UpdateRow(TableRowBase baseRow)
                    {
                        ((DictionaryBaseRow)baseRow)._currentDictionaryBaseId = this._dictionaryBaseId;
                    }

                    /// <summary>
                    /// Limits the key column to the id, which is sent as a query parameter instead
                    /// of being embedded as text.
                    /// </summary>
                    protected override Restriction InnerRestriction
                    {
                        get
                        {
                            return TableInfo.DictionaryBaseId.Equal(S.Parameter(_dictionaryBaseId));
                        }
                    }
                }

                /// <summary>
                /// Searcher som kan brukes for &#xE5; spesifisere hvilke rader man vil aksessere.
                /// </summary>
            [ExcludeFromCodeCoverage]
            public sealed class CustomSearch : DictionaryBaseRowIdx
                {
                    /// <summary>
                    /// Starts as null, which means no restriction. Conditions are set through the
                    /// Restriction property or combined with RestrictionAnd and RestrictionOr.
                    /// </summary>
                    private Restriction _restriction;
                    private OrderBy _orderBy;

                    /// <summary>
                    /// The order-by object is created once here and is only exposed through a
                    /// read-only property, so the sort is changed by working on that object.
                    /// </summary>
                    public CustomSearch()
                        : base()
                            {
                        _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
                    }

                    public override void UpdateRow(TableRowBase row)
                    {
                    }
                
                    protected override Restriction InnerRestriction
                    {
                        get
                        {
                            return _restriction;
                        }
                    }

                    protected override OrderBy InnerOrderBy
                    {
                        get
                        {
                            return _orderBy;
                        }
                    }

                    public Restriction Restriction
                    {
                        get
                        {
                            return _restriction;
                        }
                        set
                        {
                            _restriction = value;
                        }
                    }

                    public OrderBy OrderBy
                    {
                        get
                        {
                            return _orderBy;
                        }
                    }
                    
                    /// <summary>
                    /// The first condition becomes the whole restriction, and later ones are
                    /// chained onto it in call order. For example, RestrictionAnd(a),
                    /// RestrictionAnd(b), RestrictionOr(c) gives a.And(b).Or(c).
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
                    /// Follows the same rule as RestrictionAnd but chains with Or; on an empty
                    /// search the condition is taken as it is.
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
    }

    /// <summary>
    /// Plain holder of the same four columns as the row, with strings starting empty instead of
    /// null and with no tracking or checks.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class DictionaryBaseRecordData
            {
                public int DictionaryBaseId;
                public string Name = string.Empty;
                public string Code = string.Empty;
                public int Flags;
            }

}
