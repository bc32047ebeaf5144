using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;


using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Schema;
using ZenreTix.Data.Schema.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
	#pragma warning disable 108
    [ExcludeFromCodeCoverage]
    public partial class SWashingListRow : TableRowBase
    {
        #region Private Members

        private SWashingListTableInfo _tableInfo;

        #endregion // Private Members

        #region Protected Members

        // Values as read from the database
        protected int _persistedSWashingListId;
        protected int _currentSWashingListId;

        #endregion // Protected Members

        #region Public Properties

        public override object this[string fieldName]
        {
            get
            {
                // Field names match without case and underscores, so "List_Id", "listid" and
                // "LISTID" all reach ListId. A null name throws before any case is tried.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // "id" and "swashinglistid" are both accepted as names of the primary key.
                    case "swashinglistid": return SWashingListId; // Primary Key!
                    case "listid" : return ListId;
                    case "address" : return Address;

                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "id":
                    // The primary key is read-only through the indexer; ids come only from
                    // loading, from SetPrimaryKey or from an index's UpdateRow.
                    case "swashinglistid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // The value is cast with (int), so a boxed long or a null throws
                    // InvalidCastException or NullReferenceException rather than being converted.
                    case "listid" : ListId = (int)value; return;
                    case "address" : Address = (string)value; return;

                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same rules as the indexer setter: names match without case and underscores, and the
            // primary key is refused.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "id":
                case "swashinglistid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "listid" : ListId = (int)value; return;
                case "address" : Address = (string)value; return;

                default: throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

		/// <summary>
		/// This class have one own implementation of this method in order to support
		/// inheritance. Normally the customer will never see this method because they
		/// are indirectly accessible by other methods on the TableRow.  
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row answers only for fields of its own TableInfo instance, while a new
            // row accepts any table that IsSameTable matches. Any other field gets null.
            if ((field.Parent == TableInfo && !this.IsNew)
                || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
			    switch(field.Name.ToLowerInvariant().Replace("_", ""))
			    {
                    // Only "id" is matched here, so asking with a field named "swashinglistid"
                    // reaches the default branch and throws.
                    case "id": // Primary Key!
				        // Without read rights each field returns its empty value (0, -1 or an
				        // empty string) instead of the stored one, so callers cannot tell a hidden
				        // value from an unset one.
				        if(!_sentries.FieldRight(_tableInfo.SWashingListId).CanDo(EFieldRight.Read))
                            return 0;
                        return _persistedSWashingListId;
                    case "listid" :
				        if (!_sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read))
                            return -1; 
                        return _persistedListId;
                    case "address" :
				        if (!_sentries.FieldRight(_tableInfo.Address).CanDo(EFieldRight.Read))
                            return string.Empty; 
                        return _persistedAddress;

                    default: throw new ArgumentException("Unknown field: " + field.Name);
			    }
            }
            return null;
        }
        
        /// <summary>
        /// This class have one own implementation of this method in order to support
        /// inheritance. Normally the customer will never see this method because they
        /// are indirectly accessible by other methods on the TableRow.  
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a false here matches the null
            // returned there.
            if ((field.Parent == TableInfo && !this.IsNew)
                 || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
			    // Unknown names fall out of the switch and return false rather than throwing as
			    // GetPersistedFieldValue does.
			    switch(field.Name.ToLowerInvariant().Replace("_", ""))
			    {
                    case "id": // Primary Key!
				        return _sentries.FieldRight(_tableInfo.SWashingListId).CanDo(EFieldRight.Read);
                    case "listid" :
				        return _sentries.FieldRight(_tableInfo.ListId).CanDo(EFieldRight.Read); 
                    case "address" :
				        return _sentries.FieldRight(_tableInfo.Address).CanDo(EFieldRight.Read); 
                }
            }
            return false;
        }
       
        #endregion // Public Properties

        /// <summary>
        /// -1 and an empty string mark unset values. They agree with the no-read-rights answers
        /// above and with the defaults in SWashingListRecordData.
        /// </summary>
        protected int _persistedListId = -1;
        protected string _persistedAddress = string.Empty;
        protected int _currentListId = -1;
        protected string _currentAddress = string.Empty;

        /// <summary>
        /// Constructor for use in derived classes.  Unlike the other constructor, this one 
        /// takes an alternative Idx object, which is intended to be used in a derived row.
        /// </summary>
        protected internal SWashingListRow(SWashingListRowIdxBase idx) 
			: base(idx)
        {
            // A null idx falls back to the shared table info, so a row built without an index
            // still has a TableInfo.
            if (idx != null)
              _tableInfo = idx.TableInfo;
			else
			  _tableInfo = TablesInfo.GetSWashingListTableInfo();
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        public new static SWashingListRow CreateNew()
        {
			return ClassFactory.Create<SWashingListRow>();
		}
		
		/// <summary>
		/// Creates a row and loads it from the reader when the reader holds a primary key value.        
		/// </summary>
		public static SWashingListRow GetFromReader(SoDataReader reader, SWashingListTableInfo tableInfo)
		{
            SWashingListRow row = CreateNew();
            // A null key means the reader has no row for this table, for example from an outer
            // join, and the new row is left unloaded.
            if (reader[tableInfo.SWashingListId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
		}

        /// <summary>
		/// Fetches a SWashingListRow instance matching the custom search.        
		/// </summary>
		
	[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<SWashingListRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSWashingListRowAsync(cancellationToken);
        }

        /// <summary>
		/// Fetches a SWashingListRow instance from the database.
		/// </summary>
		/// <param name="sWashingListId"></param>
        public static async Task<SWashingListRow> GetFromIdxSWashingListIdAsync(int sWashingListId, CancellationToken cancellationToken = default)
        {
		    IdxSWashingListId idx = new IdxSWashingListId(sWashingListId);
            return await idx.ToSWashingListRowAsync(cancellationToken);
        }


        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Use this property when you're dealing with SWashingListTableInfo specific methods and it's not enough
        /// to return something inheriting from just the TableInfo base class.  
        /// </summary> 
        public SWashingListTableInfo SWashingListTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #region Custom code
        public override String ToString()
        {
            String result = "SWashingList ";

            if (IsNew)
                result += "[New] ";

            if (IsDirty)
                result += "[Dirty] ";

            result += "(" + SWashingListId.ToString() + ") ";
            
            // An empty address adds nothing. A non-empty one is followed by ", ", so the text
            // keeps a trailing separator.
            if (_currentAddress != string.Empty)
                result += _currentAddress + ", ";

            return result;
        }
        #endregion //Custom code

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override Parameter InnerPrimaryKeyValue
        {
            // The primary key is always sent as a 32-bit int parameter.
            get { return S.Parameter(System.Convert.ToInt32(_currentSWashingListId)); /* database primary key should be an int no longer than 32 bits. */}
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SWashingListId; }
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        public override bool IsNew
        {
            // A persisted id of 0 is what marks a row as new. Loading a row whose stored id is 0
            // would make it look new and send it to INSERT.
            get { return _persistedSWashingListId == 0; }
        }

        /// <summary>
        /// Sets the IsNew flag for the row to true (set this if you set the primary key manually). 
        /// </summary>
        /// <remarks> 
        /// Please see base class for more documentation.
        /// </remarks> 
        public override void SetRowAsNew()
        {
           // The current id becomes -1 so that IsDirty is true and the row differs from its
           // persisted state (0) until a key is set.
           _persistedSWashingListId = 0;
           _currentSWashingListId = -1;
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        /// <remarks>
        /// Returns true if any fields have changed in the row.  This is used when an update is processed, to 
        /// determine whether or not the database needs to be updated.
        /// </remarks> 
        public override bool IsDirty 
        {
            get 
            {
                // The primary key counts as a change too, so a new row with a key set by
                // SetPrimaryKey is dirty even when no other field changed.
                return    _currentSWashingListId != _persistedSWashingListId
                       || _currentListId != _persistedListId
                       || _currentAddress != _persistedAddress;
            }
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairCollection = new ArgumentParameterCollection();

                // A new row inserts every column, including the current id. An existing row sends
                // only the changed columns.
                if (IsNew)
                {
                    fieldValuePairCollection[_tableInfo.SWashingListId] = S.Parameter(_currentSWashingListId);
                    fieldValuePairCollection[_tableInfo.ListId] = S.Parameter(_currentListId);
                    fieldValuePairCollection[_tableInfo.Address] = S.Parameter(_currentAddress);
                }
                else
                {
                    // An update is keyed by the persisted id, so a changed key would update the
                    // wrong row; this throws before any SQL is built.
                    if (_currentSWashingListId != _persistedSWashingListId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SWashingList.SWashingListId) should be the same for an SQL UPDATE command!", true);
                    if (_currentListId != _persistedListId)
                        fieldValuePairCollection[_tableInfo.ListId] = S.Parameter(_currentListId);
                    if (_currentAddress != _persistedAddress)
                        fieldValuePairCollection[_tableInfo.Address] = S.Parameter(_currentAddress);
                }

                return fieldValuePairCollection;
            }
        }

        public virtual int SWashingListId
        {
            get { return _currentSWashingListId; }
            // This primary key can not be changed
        }

        public virtual int ListId
        { 

            get { return _currentListId; }
            set 
            { 
                // The setters only store the value. Change tracking comes from comparing current
                // and persisted values in IsDirty.
                if (_currentListId != value) 
                { 
                    _currentListId = value;
                }
            } 

        }
        public virtual string Address
        { 

            get { return _currentAddress; }
            set 
            { 
                if (_currentAddress != value) 
                { 
                    _currentAddress = value;
                }
            } 

        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override void Reset()
        {
            // Discards unsaved edits by copying the persisted values back. OnLoad depends on this
            // to make a freshly loaded row clean.
            _currentSWashingListId = _persistedSWashingListId;
            _currentListId = _persistedListId;
            _currentAddress = _persistedAddress;
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (SWashingListTableInfo) tableInfo;

            // Direct casts throw on a DBNull or a wider column type. The persisted values are
            // filled first and Reset then copies them to the current ones.
            _persistedSWashingListId = (int) reader[_tableInfo.SWashingListId];
            _persistedListId = (int) reader[_tableInfo.ListId];
            _persistedAddress = (string) reader[_tableInfo.Address];
            

    		Reset();
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentSWashingListId = primaryKey;
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override async Task OnSaveAsync(BatchSave batchSave) 
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The persisted values are copied only after a successful update or an unspecified
                // save. Any other SqlType keeps them, so IsNew and IsDirty stay as they were.
                if( SqlType == default(SqlType) 
                 || SqlType == SqlType.IsUpdate )
                {
                    _persistedSWashingListId = _currentSWashingListId;
                    _persistedListId = _currentListId;
                    _persistedAddress = _currentAddress;
                }
            }

            // The base call always runs, whether or not the save succeeded.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Please see overridden method in base class for more information.  
        /// </summary> 
        public override void Validate(RowValidator rowValidator)
        {
            // By ref, so the validator may change the current values in place. That can make the
            // row dirty.
            rowValidator.ValidateField(ref _currentSWashingListId, _tableInfo.SWashingListId);
            rowValidator.ValidateField(ref _currentListId, _tableInfo.ListId);
            rowValidator.ValidateField(ref _currentAddress, _tableInfo.Address);

        }

        /// <summary>
        /// Base class for the index objects that load SWashingList rows from the database.
        /// </summary> 
		[ExcludeFromCodeCoverage]
        public abstract new partial class SWashingListRowIdxBase : IdxBase<SWashingListTableInfo>
        {
            #region Constructor
            protected SWashingListRowIdxBase() 
                : base(TablesInfo.GetSWashingListTableInfo()) {}
            #endregion // Constructor
            
            #region Database Access
            /// <summary>
            /// Please see overridden method in base class for more information.  
            /// </summary> 
			[System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public SWashingListTableInfo SWashingListTableInfo
            {
                get { return TableInfo; }
            }

			/// <summary>
            /// Please see overridden method in base class for more information.  
            /// </summary> 
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public new async Task<SWashingListRow> ToSWashingListRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSWashingListRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            
            /// <summary>
            /// Similar to the above method, but for derived generated and custom rows only.
            /// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SWashingListRow> ToSWashingListRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Passing this index to the factory ties the row's TableInfo to the index's table
                // info through the protected constructor.
                SWashingListRow row = ClassFactory.Create<SWashingListRow>(this);
                await row.RowLoadAsync(handler, cancellationToken);
                
                return row;
            }

            /// <summary>
            /// Please see overridden method in base class for more information.  
            /// </summary> 
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public new async Task<SWashingListRows> ToSWashingListRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSWashingListRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Similar to the above method, but for derived generated and custom rows only.
            /// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<SWashingListRows> ToSWashingListRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SWashingListRows rows = new SWashingListRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                
                return rows;
            }
            #endregion // Database Access
        }

        /// <summary>
        /// The Idx class is used most of the time.  Use the other if you need more low-level access, and 
        /// you know what you are doing.
        /// </summary> 
		[ExcludeFromCodeCoverage]
        public abstract new class SWashingListRowIdx : SWashingListRowIdxBase
        {
            #region Constructor
            protected SWashingListRowIdx() {}
            #endregion // Constructor
        }

        ///<summary>
        /// Retrieves a specific row based on the primary key for the table.
        /// </summary>  
		[ExcludeFromCodeCoverage]
        public class IdxSWashingListId : SWashingListRowIdx
        {
            #region Constructor
            /// <summary>
            /// This is the class constructor.  It is initialized with all values needed for the select.
            /// </summary>
            public IdxSWashingListId(int sWashingListId)
				: base()
            {
                _sWashingListId = sWashingListId;
            }
            #endregion

            #region Restrictions and data values

            // Input parameters used to update all user defined properties in the TableRow
            private int _sWashingListId;

            #endregion

            #region Querying and Updating
            /// <summary>
            /// Please see overridden method in base class for more information.  
            /// </summary> 
            public override void UpdateRow(TableRowBase baseRow)
            {
                SWashingListRow row = (SWashingListRow)baseRow;
                // Only the key is set before loading, so a row is recognised even when the select
                // finds nothing.
                row._currentSWashingListId = _sWashingListId;
            }

            /// <summary>
            /// Please see overridden method in base class for more information.  
            /// </summary> 
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.SWashingListId.Equal(S.Parameter(_sWashingListId)); }
            }
            #endregion // Querying and Updating
        }

        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SWashingListRowIdx
        {
            public CustomSearch()
            {
				// Starts with an empty order; callers add to OrderBy instead of replacing it,
				// because the property has no setter.
				_orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// There are no search values to copy into the row; everything comes from the
            /// restriction.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
                // Nothing to do.
            }
            
            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            #region Resticion and OrderBy

            private Restriction _restriction;
            private OrderBy _orderBy;

            public Restriction Restriction
            {
                set { _restriction = value; }
                get { return _restriction; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores the right-hand side, and later calls combine left to
                // right. For example, And(a), Or(b), And(c) gives ((a Or b) And c).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

            #endregion // Resticion and OrderBy
        }
    }
    #pragma warning restore 108
}
