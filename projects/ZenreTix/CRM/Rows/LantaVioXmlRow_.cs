/*
 * Maps one row of the LantaVioXml table, with an integer primary key and an XML string, to an
 * object that keeps both the values last read from or saved to the database ("persisted") and the
 * values being edited ("current"). A load fills the persisted fields from a reader, and Reset then
 * copies them into the current ones. IsNew, IsDirty and the field/value pairs built for INSERT or
 * UPDATE are all derived by comparing these two sets. After a successful save the current values
 * are copied back into the persisted ones. The nested index classes hold the restrictions a row or
 * row collection is loaded by: a lookup by id, or a free-form custom search.
 */
using SdS = ZenreTix.Data.S;
using ZenreTix.Exceptions;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.CodeGeneration;
using ZenreTix.Data.SQL;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.Factory;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class LantaVioXmlRow
        : TableRowBase
    {
	/// <summary>
	/// Set from the index object in the constructor and replaced by OnLoad with the table info the
	/// row was actually read through.
	/// </summary>
	private LantaVioXmlTableInfo _tableInfo;
        /// <summary>
        /// The persisted id doubles as the "new" marker: 0 means never loaded or saved, which is
        /// what IsNew tests.
        /// </summary>
        protected int _persistedLantaVioXmlId;
        /// <summary>
        /// Edited id; it differs from the persisted one only after SetRowAsNew, SetPrimaryKey or an
        /// id lookup's UpdateRow.
        /// </summary>
        protected int _currentLantaVioXmlId;

        public override object this[string fieldName]
        {
            get
            {
		// For example "Lanta_Vio_Xml_Id", "ID" and "lantavioxmlid" all resolve to the id, and
		// "Xml_Data" resolves to the XML text.
		switch (fieldName.ToLowerInvariant().Replace("_","")) // case insensitive and ignore underscores.
                {
                    case "id":
                    case "lantavioxmlid":
                        return LantaVioXmlId;

                    case "xmldata":
                        return XmlData;

                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", "")) // case insensitive and ignore underscores.
                {
                    case "id":
                    case "lantavioxmlid":
                        // The key is only changed internally, through SetPrimaryKey, SetRowAsNew,
                        // Reset or an id index's UpdateRow.
                        throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.",true);
                    case "xmldata":
                        XmlData = (string)value;
                        break;

                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Same name mapping and key protection as the indexer setter, for the base class's own
        /// value-setting path.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", "")) // case insensitive and ignore underscores.
            {
                case "id":
                case "lantavioxmlid":
                    throw new ZenreTix.Exceptions.SoException("It is not possible assign a value to the primary key.",true);
                case "xmldata":
                    XmlData = (string)value;
                    break;

                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }

        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a saved row the field must belong to this very TableInfo instance; for a new row
            // any TableInfo of the same table matches. Fields of other tables give null rather
            // than an exception.
            if ((ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) // case insensitive and ignore underscores.
                {
                    case "id":
			  // Without read rights the caller gets 0 instead of the stored id, so the real value
			  // is not exposed.
			  if (! _sentries.FieldRight(_tableInfo.LantaVioXmlId).CanDo(EFieldRight.Read))
                        return 0;
                    	 return _persistedLantaVioXmlId;
                    case "xmldata":
			  // Likewise an unreadable XML field comes back as an empty string, not the stored
			  // text.
			  if (! _sentries.FieldRight(_tableInfo.XmlData).CanDo(EFieldRight.Read))
                        return string.Empty;
                    	  return _persistedXmlData;
                    default:
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike GetPersistedFieldValue, an unknown field name does not throw here; it falls
        /// through to false.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((ReferenceEquals(field.Parent, this.TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", "")) // case insensitive and ignore underscores.
                {
                    case "id":
                    	  return _sentries.FieldRight(_tableInfo.LantaVioXmlId).CanDo(EFieldRight.Read);
                    case "xmldata":
                    	  return _sentries.FieldRight(_tableInfo.XmlData).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

	/// <summary>
	/// Both XML fields start empty, so a fresh row whose ids are also equal is not dirty.
	/// </summary>
	protected string _persistedXmlData = string.Empty;
        protected string _currentXmlData = string.Empty;
        #region Constructor

        protected internal LantaVioXmlRow( LantaVioXmlRowIdxBase idx)
            : base(idx)
        {
	    // Without an index the table info comes from the shared TablesInfo lookup.
	    if (idx != null)
		_tableInfo = idx.TableInfo;
	    else
		_tableInfo = TablesInfo.GetLantaVioXmlTableInfo();
        }

        public static LantaVioXmlRow CreateNew()
        {
            // No index object is passed here, unlike the index classes' To...Row methods.
            return (LantaVioXmlRow)ClassFactory.Create(typeof(LantaVioXmlRow));
        }

        public static LantaVioXmlRow GetFromReader(SoDataReader reader, LantaVioXmlTableInfo tableInfo)
        {
            LantaVioXmlRow row = CreateNew();
            // A missing id column value leaves the row blank and new instead of loading it, e.g.
            // for an outer-joined table with no match.
            if (reader[tableInfo.LantaVioXmlId] != null)
                row.Load(reader, tableInfo);

            return row;
        }
        #endregion
        #region Rows

        #region GetFromCustomSearch

        /// <summary>
        /// The search object performs the query and builds the row itself.
        /// </summary>
        public static async System.Threading.Tasks.Task<LantaVioXmlRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToLantaVioXmlRowAsync(cancellationToken);
        }

        public static LantaVioXmlRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToLantaVioXmlRow();
        }

	#endregion
	#region GetFromIdxLantaVioXmlId

        public static async System.Threading.Tasks.Task<LantaVioXmlRow> GetFromIdxLantaVioXmlIdAsync(int lantaVioXmlId, System.Threading.CancellationToken cancellationToken = default)
        {
	    // Builds a lookup restricted to this id and loads the single matching row.
	    IdxLantaVioXmlId query = new IdxLantaVioXmlId( lantaVioXmlId );
            return await query.ToLantaVioXmlRowAsync(cancellationToken);
        }

	#endregion
        #endregion

	#region Properties

        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public LantaVioXmlTableInfo LantaVioXmlTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Default values are applied by RowDefaulter according to the given strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// A freshly loaded row with id 5 and XML "x" prints "LantaVioXml (5) x, "; the XML part is
        /// left out while it is empty.
        /// </summary>
        public override string ToString()
        {
            string tmp = "LantaVioXml ";
            if (IsNew)
                tmp += "[New] ";
            if (IsDirty)
                tmp += "[Dirty] ";
            // LantaVioXmlId is the current id, so a row reset by SetRowAsNew prints (-1).
            tmp += "(" + this.LantaVioXmlId + ") ";
            if (_currentXmlData != string.Empty)
                tmp = tmp + _currentXmlData + ", ";
            return tmp;
        }

        /// <summary>
        /// Keys on the current id; since updates refuse a changed key, it equals the persisted id
        /// for any UPDATE.
        /// </summary>
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                return SdS.Parameter(System.Convert.ToInt32(_currentLantaVioXmlId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.LantaVioXmlId;
            }
        }

        public override bool IsNew
        {
            get
            {
                // A row created by CreateNew has 0 in both ids, so it is new but not dirty until
                // its XML changes.
                return _persistedLantaVioXmlId == 0;
            }
        }

        /// <summary>
        /// Persisted 0 makes the row new, and current -1 makes it dirty, because -1 differs from 0;
        /// the XML values are left as they were.
        /// </summary>
        public override void SetRowAsNew()
	{
	    _persistedLantaVioXmlId = 0;
	    _currentLantaVioXmlId = -1;
	}

        public override bool IsDirty
        {
            get
            {
                return ((  _currentLantaVioXmlId != _persistedLantaVioXmlId ) || ( _currentXmlData != _persistedXmlData ));
            }
        }

        /// <summary>
        /// An insert gets every column; an update gets only the XML column, and only when it
        /// changed, so an unchanged existing row yields an empty collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection descriptor = new ArgumentParameterCollection();

                if (IsNew)
                {
                    descriptor[_tableInfo.LantaVioXmlId] = SdS.Parameter(_currentLantaVioXmlId);
                    descriptor[_tableInfo.XmlData] = SdS.Parameter(_currentXmlData);
                }
                else
                {
                    if (_currentLantaVioXmlId != _persistedLantaVioXmlId)
			throw new SoIllegalOperationException("The persisted and current primary key (e.g. LantaVioXml.LantaVioXmlId) should be the same for an SQL UPDATE command!", true);
                    if ( _currentXmlData != _persistedXmlData )
			    descriptor[_tableInfo.XmlData] = SdS.Parameter( _currentXmlData );
                }
                return descriptor;
            }
        }

        /// <summary>
        /// Read-only from outside; the indexer and InternalSetValue refuse writes to it.
        /// </summary>
        public virtual int LantaVioXmlId
	{
            get
            {
                return _currentLantaVioXmlId;
            }
        }

	public virtual string XmlData
	{
            get
            {
                return _currentXmlData;
            }
            set
            {
                // Plain assignment with no change event; dirtiness is found later by comparing
                // against the persisted value.
                if (_currentXmlData != value)
                {
                    _currentXmlData = value;
                }
            }
	}
        #endregion
	#region Methods
        /// <summary>
        /// Throws away unsaved edits by copying the persisted values back into the current ones.
        /// </summary>
        protected override void Reset()
        {
                _currentLantaVioXmlId = _persistedLantaVioXmlId;
                _currentXmlData = _persistedXmlData;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
	  // The cast requires a LantaVioXml table info; the reader columns are looked up through that
	  // same instance.
	  _tableInfo = (LantaVioXmlTableInfo)tableInfo;
                _persistedLantaVioXmlId = (int)reader[_tableInfo.LantaVioXmlId];
                _persistedXmlData = (string)reader[_tableInfo.XmlData];
            // Copying into the current fields makes a just-loaded row clean, since both sets now
            // match.
            Reset();
        }

        /// <summary>
        /// Only the current id changes; the persisted id follows in OnSavedAsync once the save
        /// succeeds.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentLantaVioXmlId =  primaryKey;
        }

        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // After an insert or update the saved values become the persisted ones, so the row
                // is no longer new or dirty; a failed save keeps the edits pending.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                        _persistedLantaVioXmlId =  _currentLantaVioXmlId;
                        _persistedXmlData = _currentXmlData;
                }
            }
            await base.OnSavedAsync(bSucceeded);
        }
        public override void Validate(RowValidator rowValidator)
        {
	    // Passed by reference so the validator can replace a field's current value as well as
	    // check it.
	    rowValidator.ValidateField( ref _currentLantaVioXmlId, _tableInfo.LantaVioXmlId );
	    rowValidator.ValidateField( ref _currentXmlData, _tableInfo.XmlData );
        }

	#endregion
	#region Factory

        /// <summary>
        /// Base for all queries on this table; the constructor ties every index to the shared
        /// LantaVioXml table info.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LantaVioXmlRowIdxBase
            : IdxBase<LantaVioXmlTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs the query synchronously, so a plain assignment
            /// hits the database.
            /// </summary>
            public static implicit operator LantaVioXmlRow(LantaVioXmlRowIdxBase pThis)
            {
                return pThis.ToLantaVioXmlRow();
            }

            public static implicit operator LantaVioXmlRows(LantaVioXmlRowIdxBase pThis)
            {
                return pThis.ToLantaVioXmlRows();
            }

            protected LantaVioXmlRowIdxBase()
                : base(TablesInfo.GetLantaVioXmlTableInfo())
            {}

            [System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public LantaVioXmlTableInfo LantaVioXmlTableInfo
            {
                get { return this.TableInfo; }
            }

            #region Async To LantaVioXmlRow

            public async System.Threading.Tasks.Task<LantaVioXmlRow> ToLantaVioXmlRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLantaVioXmlRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is created with this index, which gives its constructor the table info, and
            /// is then loaded through the index's restriction; the handler may be null.
            /// </summary>
            public async System.Threading.Tasks.Task<LantaVioXmlRow> ToLantaVioXmlRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                LantaVioXmlRow row = (LantaVioXmlRow)ClassFactory.Create(typeof(LantaVioXmlRow), this);
		await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async System.Threading.Tasks.Task<LantaVioXmlRows> ToLantaVioXmlRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToLantaVioXmlRowsAsync(null, cancellationToken);
            }

            public async System.Threading.Tasks.Task<LantaVioXmlRows> ToLantaVioXmlRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection keeps this index and loads every matching row through it.
                LantaVioXmlRows rows = new LantaVioXmlRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            #endregion
            #region Sync To LantaVioXmlRow

            public LantaVioXmlRow ToLantaVioXmlRow()
            {
                return ToLantaVioXmlRow(null);
            }
            /// <summary>
            /// Synchronous counterpart of the async single-row load, with the same create-then-load
            /// order.
            /// </summary>
            public LantaVioXmlRow ToLantaVioXmlRow(ITableRowLoadHandler handler)
            {
                LantaVioXmlRow row = (LantaVioXmlRow)ClassFactory.Create(typeof(LantaVioXmlRow), this);
                row.RowLoad(handler);
                return row;
            }
            public LantaVioXmlRows ToLantaVioXmlRows()
            {
                return ToLantaVioXmlRows(null);
            }
            public LantaVioXmlRows ToLantaVioXmlRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LantaVioXmlRows rows = new LantaVioXmlRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

            #endregion
	}

        [ExcludeFromCodeCoverage]
        public abstract class LantaVioXmlRowIdx
                : LantaVioXmlRowIdxBase
        {
            protected LantaVioXmlRowIdx()
                : base()
            { }

        }

        [ExcludeFromCodeCoverage]
	public class IdxLantaVioXmlId
                : LantaVioXmlRowIdx
        {
            private int _lantaVioXmlId;
            public IdxLantaVioXmlId(int lantaVioXmlId)
                : base()
            {
                _lantaVioXmlId = lantaVioXmlId;
            }
            /// <summary>
            /// Writes the looked-up id into the row's current id, leaving the persisted id
            /// untouched.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                LantaVioXmlRow persisentRow = (LantaVioXmlRow)baseRow;
                persisentRow._currentLantaVioXmlId = this._lantaVioXmlId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Restricts the query to rows whose id equals the value given to the
                    // constructor.
                    return TableInfo.LantaVioXmlId.Equal(SdS.Parameter(_lantaVioXmlId));
                }
            }
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LantaVioXmlRowIdx
        {
            private Restriction _restriction;
	    private OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                // The order-by object is created once here and exposed read-only, so callers add
                // sort columns to it rather than replace it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            /// <summary>
            /// A custom search has no single key to copy into a row, so this does nothing.
            /// </summary>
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
            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            public ZenreTix.Data.SQL.Restriction Restriction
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
	    public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            /// <summary>
            /// The first call on an empty search just stores the restriction; later calls combine
            /// it. For example, RestrictionAnd(a) followed by RestrictionOr(b) gives a.Or(b).
            /// </summary>
            public void RestrictionAnd( Restriction rightHandSide )
            {
                if ( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And( rightHandSide );
            }
            public void RestrictionOr( Restriction rightHandSide )
            {
                if ( _restriction == null )
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or( rightHandSide );
            }
        }

	#endregion
    }

    /// <summary>
    /// Plain data holder with the same two columns as the row, with no change tracking; the XML
    /// starts empty.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LantaVioXmlRecordData
    {
        public int LantaVioXmlId;
        public string XmlData = string.Empty;
    }
}
