/*
 * Maps one record of the KbSolutionFinder table onto a row object that keeps two copies of every
 * column: persisted values as last loaded or saved, and current values edited through the
 * properties. OnLoad fills the persisted copy and Reset mirrors it into the current copy. IsDirty
 * compares the two copies. InnerFieldValuePairs turns the differences, or every column for a new
 * row, into SQL parameters. OnSavedAsync commits current into persisted after a successful insert
 * or update. The nested index classes choose which records to fetch, IdxKbSolutionFinderId by key
 * and CustomSearch by a caller-built restriction, and both load by building a row or row
 * collection around themselves. KbSolutionFinderRecordData carries the same four columns as plain
 * fields with matching defaults.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Messages;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	using Data = ZenreTix.Data;
    ///<summary>
    ///Basic table row class representing a database record in the <see cref="ZenreTix.CRM.Data.KbSolutionFinderTableInfo" /> table.
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class KbSolutionFinderRow : TableRowBase
    {
        /// <summary>
        /// Table metadata used for every FieldInfo lookup. The constructor takes it from the index
        /// or from TablesInfo, and OnLoad replaces it with the table info the reader was built for.
        /// </summary>
        KbSolutionFinderTableInfo _tableInfo;

        //
        // Persistent field value fields
        //
        protected int _persistedKbSolutionFinderId;
        //
        // Current field value fields
        //
        protected int _currentKbSolutionFinderId;
        /// <summary>
        /// <para>Gets or sets a field value by its field name.</para>
        /// </summary>
        public override object this[string fieldName] 
        {
            get 
            {
                // Names are lower-cased and stripped of underscores, so "Parent_Id", "PARENTID"
                // and "parentid" all match the "parentid" case. A null name throws from
                // ToLowerInvariant before any case is tried.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    // Both the short alias and the full column name return the current key, not
                    // the persisted one.
                    case "id":
                    case "kbsolutionfinderid":
                        return KbSolutionFinderId;
                    case "parentid":
                        return ParentId;
                    case "name":
                        return Name;
                    case "body":
                        return Body;

                    default:
                        // An unrecognised name raises an exception here instead of yielding null,
                        // so callers learn about misspelt field names at once.
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set 
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    case "kbsolutionfinderid":
                        // The key cannot be written by name. It moves only through loading,
                        // SetPrimaryKey or an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "parentid":
                        // This is an unboxing cast, so the value must be a boxed int. A boxed long
                        // or short throws InvalidCastException, and null throws
                        // NullReferenceException.
                        ParentId = (int)value;
                        break;
                    case "name":
                        // A null value passes the cast and is stored as null. A value that is not
                        // a string throws InvalidCastException.
                        Name = (string)value;
                        break;
                    case "body":
                        Body = (string)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name normalisation and casts as the indexer setter. It assigns through
        /// the properties, so the same write-only-on-change check applies.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value) 
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                    case "id":
                    case "kbsolutionfinderid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "parentid":
                        ParentId = (int)value;
                        break;
                    case "name":
                        Name = (string)value;
                        break;
                    case "body":
                        Body = (string)value;
                        break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
        
        /// <summary>
        /// Returns the value from the last load or successful save rather than the edited one,
        /// which callers can compare with the current value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A stored row only accepts a FieldInfo belonging to this exact TableInfo instance. A
            // new row accepts any table info describing the same table. Fields failing both tests
            // fall through to the null at the end.
            if ((field.Parent == TableInfo && !IsNew) ||
                (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                        // Without read rights a placeholder is returned in place of the stored
                        // value: 0 for the key, -1 for ParentId and an empty string for the text
                        // columns, matching the field initializers.
                        if (_sentries.FieldRight(_tableInfo.KbSolutionFinderId).CanDo(EFieldRight.Read))
                        {
                    return _persistedKbSolutionFinderId;
                        }
                        else
                        {
                        return 0;
                        }
                    case "parentid":
                        if (_sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read))
                        {
                    return _persistedParentId;
                        }
                        else
                        {
                        return -1;
                        }
                    case "name":
                        if (_sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read))
                        {
                    return _persistedName;
                        }
                        else
                        {
                        return string.Empty;
                        }
                    case "body":
                        if (_sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read))
                        {
                    return _persistedBody;
                        }
                        else
                        {
                        return string.Empty;
                        }

                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null means the field belongs to another table, or to a different TableInfo instance
            // while the row is already stored.
            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue, but a matching field whose name hits
        /// no case returns false instead of throwing. The answer depends only on read rights, not
        /// on whether a load has happened.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ( (field.Parent == TableInfo && !IsNew) ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew) )
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                      return _sentries.FieldRight(_tableInfo.KbSolutionFinderId).CanDo(EFieldRight.Read);
                    case "parentid":
                      return _sentries.FieldRight(_tableInfo.ParentId).CanDo(EFieldRight.Read);
                    case "name":
                      return _sentries.FieldRight(_tableInfo.Name).CanDo(EFieldRight.Read);
                    case "body":
                      return _sentries.FieldRight(_tableInfo.Body).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        /// <summary>
        /// Current and persisted start with the same defaults, so a newly created row is not dirty
        /// until a value actually changes.
        /// </summary>
        protected int _persistedParentId = -1;
        protected string _persistedName = string.Empty;
        protected string _persistedBody = string.Empty;
        protected int _currentParentId = -1;
        protected string _currentName = string.Empty;
        protected string _currentBody = string.Empty;

        /// <summary>
        /// ToKbSolutionFinderRowAsync passes its index here, so the row shares the index's table
        /// info. Without an index the global table info is used.
        /// </summary>
        protected internal KbSolutionFinderRow(KbSolutionFinderRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetKbSolutionFinderTableInfo();
            }
        }

        /// <summary>
        /// Rows come from ClassFactory.Create, the same path the index classes use with an index
        /// argument.
        /// </summary>
        public static KbSolutionFinderRow CreateNew()
        {
            return (KbSolutionFinderRow) ClassFactory.Create(typeof(KbSolutionFinderRow));
        }

        /// <summary>
        /// The row is loaded only when the reader holds a non-null key. Otherwise the row from
        /// CreateNew is returned with its default values rather than null.
        /// </summary>
        public static KbSolutionFinderRow GetFromReader(SoDataReader reader, KbSolutionFinderTableInfo tableInfo)
        {
            var row = CreateNew();
            if (reader[tableInfo.KbSolutionFinderId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        #region GetFromCustomSearch/GetFromCustomSearchAsync
        /// <summary>
        /// The attribute requests a synchronous counterpart of this method. The query object's own
        /// conversion does the loading.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<KbSolutionFinderRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToKbSolutionFinderRowAsync(cancellationToken);
        }
        #endregion
        #region GetFromxxxxxx

        /// <summary>
        /// Wraps the key in an IdxKbSolutionFinderId and loads through it, the same route as any
        /// other index.
        /// </summary>
        public static async Task<KbSolutionFinderRow> GetFromIdxKbSolutionFinderIdAsync(System.Int32 kbSolutionFinderId, CancellationToken cancellationToken = default)
        {
            var query = new IdxKbSolutionFinderId(kbSolutionFinderId);
            return await query.ToKbSolutionFinderRowAsync(cancellationToken);
        }

        #endregion
        #region Public properties
        
        /// <summary>
        /// The base-typed TableInfo and the typed KbSolutionFinderTableInfo return the same object.
        /// </summary>
        public override TableInfo TableInfo 
        {
            get { return _tableInfo; }
        }

        public KbSolutionFinderTableInfo KbSolutionFinderTableInfo 
        {
            get { return _tableInfo;}
        }
        #endregion

        #region SetDefaults
        /// <summary>
        /// Defaulting rules live in RowDefaulter. The strategy decides how they are applied to this
        /// row.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }
        #endregion

        #region ToString

        /// <summary>
        /// Reads only current values and skips empty text. For example, a row after SetRowAsNew
        /// (current key -1, persisted 0) with Name "Printer" and an empty Body prints
        /// "KbSolutionFinder [New] [Dirty] (-1) Printer, ".
        /// </summary>
        public override string ToString()
        {
            string text = "KbSolutionFinder ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            text += "(" + KbSolutionFinderId.ToString() + ") ";
            if (_currentName != string.Empty)
            {
                text += _currentName + ", ";
            }
            if (_currentBody != string.Empty)
            {
                text += _currentBody + ", ";
            }
            return text;
        }

        #endregion // ToString

        #region SQL build specific fields & properties
        /// <summary>
        /// Wraps the current key, not the persisted one, as the key parameter. Convert.ToInt32
        /// leaves an int unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentKbSolutionFinderId)); }
        }
        // Primary key used to find the object in parent/child relations
        protected override FieldInfo InnerPrimaryKey 
        {
            get { return _tableInfo.KbSolutionFinderId; }
        }

        /// <summary>
        /// Only the persisted key counts. Changing the current key through SetPrimaryKey does not
        /// make a stored row new.
        /// </summary>
        public override bool IsNew 
        {
            get { return _persistedKbSolutionFinderId == 0; }
        }

        /// <summary>
        /// Persisted 0 makes IsNew true. Current -1 then differs from it, so IsDirty is true and
        /// the next save builds the full insert list.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedKbSolutionFinderId = 0;
            _currentKbSolutionFinderId = -1;
        }

        /// <summary>
        /// Each column pair is compared by value, so setting a property back to its loaded value
        /// clears the dirty state for that column.
        /// </summary>
        public override bool IsDirty 
        {
            get 
            {
                return 
					(_currentKbSolutionFinderId != _persistedKbSolutionFinderId) ||
					(_currentParentId != _persistedParentId) ||
					(_currentName != _persistedName) ||
					(_currentBody != _persistedBody) ||
					 false;
            }
        }
        
        /// <summary>
        /// For a new row all four columns are listed, the key included. For a stored row only
        /// changed non-key columns are listed. For example, a loaded row whose Name went from "A"
        /// to "B" yields one pair, Name = "B", and an unchanged loaded row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs 
        {
            get 
            {
                var args = new ArgumentParameterCollection();

                if (IsNew)
                {
            args[_tableInfo.KbSolutionFinderId] = S.Parameter(_currentKbSolutionFinderId);
                    args[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    args[_tableInfo.Name] = S.Parameter(_currentName);
                    args[_tableInfo.Body] = S.Parameter(_currentBody);
                }
                else
                {
                    // A stored row whose current key no longer matches its persisted key is
                    // refused here. SetPrimaryKey or UpdateRow on a loaded row therefore leads to
                    // this exception when the field pairs are built.
                    if (_currentKbSolutionFinderId != _persistedKbSolutionFinderId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. KbSolutionFinder.KbSolutionFinderId) should be the same for an SQL UPDATE command!", true);
                    }

                    
                    if (_currentParentId != _persistedParentId)
                    {
                        args[_tableInfo.ParentId] = S.Parameter(_currentParentId);
                    }
                    if (_currentName != _persistedName)
                    {
                        args[_tableInfo.Name] = S.Parameter(_currentName);
                    }
                    if (_currentBody != _persistedBody)
                    {
                        args[_tableInfo.Body] = S.Parameter(_currentBody);
                    }

                }
                return args;
            }
        }

        #endregion
        #region Row fields
                                                                            /// <summary>
                    /// <para>Gets the KbSolutionFinderId field value.</para>
                    /// </summary>
                                                                                                    public virtual int KbSolutionFinderId
                                                                    {
                    get
                    {
                                                // Returns the current key. After SetRowAsNew this is
                                                // -1 until a key is assigned.
                                                return _currentKbSolutionFinderId;
                                            }
                }
                                                                                                                        /// <summary>
                    /// <para>Gets/sets the ParentId field value.</para>
                    /// </summary>
                                                                                                    public virtual int ParentId
                                                                    {
                    get
                    {
                                                return _currentParentId;
                                            }
                    set
                    {
                                                // The value is written only when it differs, and
                                                // nothing else happens on write. Dirtiness therefore
                                                // comes purely from comparing current with
                                                // persisted.
                                                if ( !(_currentParentId == value) )
                        {
                            _currentParentId = value;
                        }
                                            }
                }
                                                                                                                        /// <summary>
                    /// <para>Gets/sets the Name field value.</para>
                    /// </summary>
                                                                                                    public virtual string Name
                                                                    {
                    get
                    {
                                                return _currentName;
                                            }
                    set
                    {
                                                if ( !(_currentName == value) )
                        {
                            _currentName = value;
                        }
                                            }
                }
                                                                                                                        /// <summary>
                    /// <para>Gets/sets the Body field value.</para>
                    /// </summary>
                                                                                                    public virtual string Body
                                                                    {
                    get
                    {
                                                return _currentBody;
                                            }
                    set
                    {
                                                if ( !(_currentBody == value) )
                        {
                            _currentBody = value;
                        }
                                            }
                }
                        #endregion
        #region Reset values (when save fails)
        /// <summary>
        /// Discards all edits by copying persisted values back over current ones, the key included.
        /// OnLoad also calls it to start from a clean state.
        /// </summary>
        protected override void Reset()
        {
            _currentKbSolutionFinderId = _persistedKbSolutionFinderId;
            _currentParentId = _persistedParentId;
            _currentName = _persistedName;
            _currentBody = _persistedBody;
		}
		#endregion

		#region Row load and save
		
	        /// <summary>
	        /// The cast of tableInfo throws if it is not a KbSolutionFinderTableInfo. The column
	        /// casts require the reader to return Int32 for the int columns and string or null for
	        /// the text columns; anything else throws.
	        /// </summary>
	        protected override void OnLoad(Data.SoDataReader reader, Data.SQL.TableInfo tableInfo)
	        {
                _tableInfo = (KbSolutionFinderTableInfo)tableInfo;
                 
	            _persistedKbSolutionFinderId = (System.Int32) reader[_tableInfo.KbSolutionFinderId];
	            _persistedParentId = (System.Int32) reader[_tableInfo.ParentId];
	            _persistedName = (string) reader[_tableInfo.Name];
	            _persistedBody = (string) reader[_tableInfo.Body];

	            // Without this copy a freshly loaded row would compare its defaults against the
	            // loaded values and report itself dirty.
	            Reset();
	        }
        
        /// <summary>
        /// Only the current key changes. The persisted key catches up in OnSavedAsync after a
        /// successful insert, and that is what flips IsNew to false.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentKbSolutionFinderId = primaryKey;
        }
        
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Current values become the persisted ones only after a successful insert or update. For
        /// example, SetPrimaryKey(42) followed by a successful insert leaves both keys at 42, so
        /// IsNew becomes false. On failure, or for any other SQL type, both copies stay as they
        /// were. The base class is notified in every case, after the commit.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Commit new values only if the SQL command executed correctly
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedKbSolutionFinderId = _currentKbSolutionFinderId;
                    _persistedParentId = _currentParentId;
                    _persistedName = _currentName;
                    _persistedBody = _currentBody;
                }
            }

            await base.OnSavedAsync(bSucceeded);
        }

		#endregion
					/// <summary>
		/// <para>Validates all fields.</para>
		/// </summary>
		/// <param name= "rowValidator">The RowValidator object used to write the result.</param>
		public override void Validate(RowValidator rowValidator)
		{
			
			                        {
                            // Fields are passed by reference, so the validator can rewrite current
                            // values directly without going through the property setters.
                            rowValidator.ValidateField(ref _currentKbSolutionFinderId, _tableInfo.KbSolutionFinderId);
                        }
                                        {
                            rowValidator.ValidateField(ref _currentParentId, _tableInfo.ParentId);
                        }
                                        {
                            rowValidator.ValidateField(ref _currentName, _tableInfo.Name);
                        }
                                        {
                            rowValidator.ValidateField(ref _currentBody, _tableInfo.Body);
                        }
                    
			
		}

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class KbSolutionFinderRowIdxBase : IdxBase<KbSolutionFinderTableInfo>
        {
            /// <summary>
            /// Assigning an index to a row variable, as in KbSolutionFinderRow r = new
            /// IdxKbSolutionFinderId(5);, runs ToKbSolutionFinderRow and so performs a load.
            /// </summary>
            public static implicit operator KbSolutionFinderRow(KbSolutionFinderRowIdxBase pThis)
            {
                return pThis.ToKbSolutionFinderRow();
            }

            /// <summary>
            /// Converting to the collection type likewise loads every matching record through
            /// ToKbSolutionFinderRows.
            /// </summary>
            public static implicit operator KbSolutionFinderRows(KbSolutionFinderRowIdxBase pThis)
            {
                return pThis.ToKbSolutionFinderRows();
            }

            /// <summary>
            /// Every index binds to the global KbSolutionFinder table info, which is what rows
            /// created from it inherit in their constructor.
            /// </summary>
            protected KbSolutionFinderRowIdxBase() : base(TablesInfo.GetKbSolutionFinderTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public KbSolutionFinderTableInfo KbSolutionFinderTableInfo
            {
                get { return TableInfo; }
            }
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbSolutionFinderRow> ToKbSolutionFinderRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no load handler. The overload below does the actual work.
                return await ToKbSolutionFinderRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbSolutionFinderRow> ToKbSolutionFinderRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index itself is passed as the constructor argument, so the row takes its
                // table info before RowLoadAsync fetches the data.
                var row = (KbSolutionFinderRow) ClassFactory.Create(typeof(KbSolutionFinderRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbSolutionFinderRows> ToKbSolutionFinderRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToKbSolutionFinderRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<KbSolutionFinderRows> ToKbSolutionFinderRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, and its restriction and ordering
                // decide which records RowsLoadAsync reads.
                var rows = new KbSolutionFinderRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class KbSolutionFinderRowIdx : KbSolutionFinderRowIdxBase
        {
            protected KbSolutionFinderRowIdx()
            {
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxKbSolutionFinderId : KbSolutionFinderRowIdx
        {
            /// <summary>
            /// The key value that both the SQL restriction and UpdateRow use.
            /// </summary>
            private int _kbSolutionFinderId;

            public IdxKbSolutionFinderId(System.Int32 kbSolutionFinderId)
            {
                _kbSolutionFinderId = kbSolutionFinderId;
            }

            /// <summary>
            /// Writes the lookup key into the row's current key only. The persisted key is left
            /// alone, so a row with persisted key 0 stays new and becomes dirty.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((KbSolutionFinderRow) baseRow)._currentKbSolutionFinderId = _kbSolutionFinderId;
            }
            protected override Restriction InnerRestriction
            {
                // Restricts the query to the single record whose key equals the given value, sent
                // as a parameter.
                get { return TableInfo.KbSolutionFinderId.Equal(S.Parameter(_kbSolutionFinderId)); }
            }
        }

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : KbSolutionFinderRowIdx 
        {
            /// <summary>
            /// Stays null until Restriction is set or one of the combining methods is called.
            /// InnerRestriction passes it on as it is.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            public CustomSearch()
            {
                // The OrderBy is created up front and has no setter, so callers add sort terms to
                // this one object through the OrderBy getter.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to copy, so the row is left untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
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
            /// The first call just stores the restriction, and later calls fold to the left in call
            /// order. For example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
            /// gives a.Or(b).And(c).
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
            /// Uses the same folding as RestrictionAnd, so mixing the two groups strictly by call
            /// order, not by operator precedence.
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
    /// Holds the four columns as plain public fields with the same defaults as the row's
    /// initializers (key 0, ParentId -1, empty strings). It has no persisted copy or change
    /// tracking.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class KbSolutionFinderRecordData
    {
                                                public int KbSolutionFinderId;
                                                                                                                                                                                                public int ParentId = -1;
                                                                                                                                                                                                public string Name = string.Empty;
                                                                                                                                                                                                public string Body = string.Empty;
                                                            }
}
