namespace ZenreTix.CRM.Rows
{
    using System;
    using System.Threading.Tasks;
    using ZenreTix;
    using ZenreTix.CRM.Archive;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Util;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Rows;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;

    /// <summary>
    /// This row class maps directly to a row in the SearchCriterionValue table.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class SearchCriterionValueRow : TableRowBase
    {

        private SearchCriterionValueTableInfo _tableInfo;

        /// <summary>
        /// The persisted primary key value for this row. It is used to define the where clause when SQL
        /// UPDATE or DELETE is executed. If this row was not loaded using database select then Persisted
        /// primary key value is 0.
        /// </summary>
		protected System.Int32 _persistedSearchCriterionValueId;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// The persisted value of a foreign primary key is used to define the where clause when SQL
        /// UPDATE or DELETE is executed. If this row was not loaded using database select then persisted
        /// value is set to the default value.
        /// </summary>
		protected System.Int32 _persistedSearchCriterionId;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// This SearchCriterionValue has a special value in case the search criteria is of type corporate: 
        /// LongValue should contain the searched corporate contact that has registered this search criterion
        /// and all the derived searches from it.
        /// </summary>
		protected System.Int32 _persistedLongValue;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.Double _persistedDoubleValue;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.String _persistedStringValue = string.Empty;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// Ranking for this value when including the criterion dependent data quality.
        /// </summary>
		protected System.Int16 _persistedRank;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// SystemTable.SystemTableId for tables referenced by this value. For history, document, etc.
        /// </summary>
		protected System.Int16 _persistedListTableId;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.Int32 _persistedListItemId;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
      
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.Int32 _persistedRegisteredAssociateId;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
      
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// </summary>
		protected System.Int32 _persistedUpdatedAssociateId;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// If update has been called x times for this value then UpdatedCount is x. First time Registered = x.
        /// </summary>
		protected System.Int16 _persistedUpdatedCount;
     
        /// <summary>
        /// The persisted field value. It is retrieved by the <see cref="SearchCriterionValueRow"/> class when a row is loaded using SQL select.
        /// Used to define value type for boolean, integer, etc. Also the ValueType is used to define the type of
        /// criterion, if different search criteria are use on the same table column. E.g.
        /// "Sys_ContactBubbleTooltip" - Tooltip is the ValueType in this case.
        /// </summary>
		protected System.String _persistedValueType = string.Empty;
     

        /// <summary>
        /// The current value of primary key, which can be retrieved using SearchCriterionValueId-property.
        /// The current value that is found in the database after row has been saved is defined by the
        /// persisted primary key value.
        /// </summary>
        protected System.Int32 _currentSearchCriterionValueId;
        
        /// <summary>
        /// The current field value. It can be modified through SearchCriterionId-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int32 _currentSearchCriterionId;
        
        /// <summary>
        /// The current field value. It can be modified through LongValue-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int32 _currentLongValue;
        
        /// <summary>
        /// The current field value. It can be modified through DoubleValue-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Double _currentDoubleValue;
        
        /// <summary>
        /// The current field value. It can be modified through StringValue-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.String _currentStringValue = string.Empty;
        
        /// <summary>
        /// The current field value. It can be modified through Rank-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int16 _currentRank;
        
        /// <summary>
        /// The current field value. It can be modified through ListTableId-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int16 _currentListTableId;
        
        /// <summary>
        /// The current field value. It can be modified through ListItemId-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int32 _currentListItemId;
        
        /// <summary>
        /// The current field value. It can be modified through Registered-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        
        /// <summary>
        /// The current field value. It can be modified through RegisteredAssociateId-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int32 _currentRegisteredAssociateId;
        
        /// <summary>
        /// The current field value. It can be modified through Updated-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        
        /// <summary>
        /// The current field value. It can be modified through UpdatedAssociateId-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int32 _currentUpdatedAssociateId;
        
        /// <summary>
        /// The current field value. It can be modified through UpdatedCount-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.Int16 _currentUpdatedCount;
        
        /// <summary>
        /// The current field value. It can be modified through ValueType-property.
        /// Current value will be assigned to persisted value after this row has been saved to the database.
        /// </summary>
        protected System.String _currentValueType = string.Empty;
        

        // --------------------- >8 --------------------------------------------------
        // How to Customize this Class:                                               
        //                                                                            
        // This class is generated - why?                                             
        //      Because this is a performant way to implement this database concept:  
        //      a class that maps the row of a table plus optimal SQL queries.        
        //                                                                            
        // NEVER UPDATE THE CODE BETWEEN "--- autogenerated - 8< ---" AND ">8 ---" !  
        // --------------------- >8 --------------------------------------------------
        protected internal SearchCriterionValueRow(SearchCriterionValueRow.SearchCriterionValueRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                this._tableInfo = TablesInfo.GetSearchCriterionValueTableInfo();
                
            }
        }

		// --------------------- >8 --------------------------------------------------
	    // Constructor signatures should not be edited, since they are used to instatiate this class.
	    // --------------------- >8 --------------------------------------------------

        /// <summary>
        /// Create a new instance of the SearchCriterionValueRow class.
        /// </summary>
        /// <returns>
        /// A <see cref="SearchCriterionValueRow"/> object that represents a new row, which can
        /// be manipulated and after operation (create new) is complete, then save the
        /// row TableRowBase.Save to persist the new row in database.
        /// </returns>
        public static SearchCriterionValueRow CreateNew()
        {
            return (SearchCriterionValueRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCriterionValueRow));
        }

 		// --------------------- 8< --------------------------------------------------

        /// <summary>
        /// A static factory method that creates a new instance of the SearchCriterionValueRow
        /// class with values loaded from the specified reader using the specified tableInfo.
        /// Typically this is used when an application has the need to use a SqlClient.SqlDataReader.
        /// </summary>
        /// <param name="reader">An initialized SoDataReader with values to initialize the returned row.</param>
        /// <param name="tableInfo">TableInfo that is a sub- or same-type as SearchCriterionValueTableInfo.</param>
        /// <returns>New initialized SearchCriterionValueRow object that represents the selected row on server.</returns>
        public static SearchCriterionValueRow GetFromReader(SoDataReader reader, SearchCriterionValueTableInfo tableInfo)
        {
        	SearchCriterionValueRow row = CreateNew();
        	
        	if (reader[tableInfo.SearchCriterionValueId] != null)
            {
	        	row.Load(reader, tableInfo);
            }
            
            return row;
        }

        /// <summary>
        /// A static factory method that creates a new instance of the SearchCriterionValueRow
        /// class based on a custom select executed on the database server. The <see cref="SearchCriterionValueRowIdxBase.ToSearchCriterionValueRow()"/>
        /// can be used to create a custom search class, that creates this SearchCriterionValueRow class.
        /// Note that the custom select should define the same order of the column values as specified in
        /// the SELECT Fields of the BuildSelectString method.
        /// This method will create the class instance that is defined by TableRowFactory.Create.
        /// If needed to create a sub-class of this row then please implement BuildSelectString
        /// so that it selects all relevant columns in the order defined by SELECT Fields.
        /// </summary>
        /// <param name="query">The query with the restriction that should be exectued on database.</param>
        /// <returns>New initialized SearchCriterionValueRow object that represents the selected row(s) on server or null.</returns>
        public static async Task<SearchCriterionValueRow> GetFromCustomSearchAsync(SearchCriterionValueRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
        	return await query.ToSearchCriterionValueRowAsync(cancellationToken);
        }

        /// <summary>
        /// A static method that will create a new row and load data from the database based on the
        /// SearchCriterionValueId primary key.
        /// </summary>
        /// <returns>
        /// A <see cref="SearchCriterionValueRow"/> object initialized with the persisted values for the row defined by SearchCriterionValueId.
        /// or null if the primary key does not exist.
        /// </returns>
        /// <param name="searchCriterionValueId">SearchCriterionValueId primary key to use in the restriction.</param>
        public static async Task<SearchCriterionValueRow> GetFromIdxSearchCriterionValueIdAsync(System.Int32 searchCriterionValueId, CancellationToken cancellationToken = default)
        {
        	SearchCriterionValueRow.IdxSearchCriterionValueId idx = new SearchCriterionValueRow.IdxSearchCriterionValueId(searchCriterionValueId);
        	
        	return await idx.ToSearchCriterionValueRowAsync(cancellationToken);
        }
 
 		/// <summary>
        /// Returns the <see cref="SearchCriterionValueTableInfo">SearchCriterionValueTableInfo</see> object that defines
        /// the columns in the database table.
        /// With the TableInfo one can execute functions like selects and updates.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Returns the <see cref="SearchCriterionValueTableInfo">SearchCriterionValueTableInfo</see>
        /// for this <see cref="SearchCriterionValueRow">SearchCriterionValueRow</see>.
        /// Functionally, this property is the same as TableInfo, but eliminates the need for a cast,
        /// because it returns a <see cref="SearchCriterionValueTableInfo">SearchCriterionValueTableInfo</see> instead of a <see cref="SearchCriterionValueTableInfo">TableInfo</see>.
        /// </summary>
        public SearchCriterionValueTableInfo SearchCriterionValueTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }


		/// <summary>
        /// Set the defaults for this new row and your choice of defaulter strategy.
        /// </summary>
        /// <param name="strategy">The defaulter strategy to use for this row.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


        /// <summary>
        /// Returns the content of this SearchCriterionValueRow in a readable format.
        /// </summary>
        public override string ToString()
        {
            string s = "SearchCriterionValue ";
            
            if (IsNew)
            {
                s += "[New] ";
            }
            
            if (IsDirty)
            {
				s += "[Dirty] ";
			}			
				
			s += "(" + SearchCriterionValueId.ToString() + ") ";			
				
			if (_currentStringValue != string.Empty)
			{
				s += _currentStringValue + ", ";
			}			
				
			if (_currentValueType != string.Empty)
			{
				s += _currentValueType + ", ";
			}			
				
            return s;
        }

		// --------------------- >8 --------------------------------------------------
        // This code should NOT be edited, since it is performance-critical.
        // --------------------- 8< --------------------------------------------------

        #region autogenerated code - do not edit.

        /// <summary>
        /// Gets or sets the current value of a field by its name. Underscores and case are ignored.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriterionvalueid":
                        return SearchCriterionValueId;
                    case "searchcriterionid":
                        return SearchCriterionId;
                    case "longvalue":
                        return LongValue;
                    case "doublevalue":
                        return DoubleValue;
                    case "stringvalue":
                        return StringValue;
                    case "rank":
                        return Rank;
                    case "listtableid":
                        return ListTableId;
                    case "listitemid":
                        return ListItemId;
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
                    case "valuetype":
                        return ValueType;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }

            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriterionvalueid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "searchcriterionid":
                        SearchCriterionId = (System.Int32)value;
                        break;
                    case "longvalue":
                        LongValue = (System.Int32)value;
                        break;
                    case "doublevalue":
                        DoubleValue = (System.Double)value;
                        break;
                    case "stringvalue":
                        StringValue = (System.String)value;
                        break;
                    case "rank":
                        Rank = (System.Int16)value;
                        break;
                    case "listtableid":
                        ListTableId = (System.Int16)value;
                        break;
                    case "listitemid":
                        ListItemId = (System.Int32)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (System.Int32)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (System.Int32)value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (System.Int16)value;
                        break;
                    case "valuetype":
                        ValueType = (System.String)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Sets the current value of a field by its name. Underscores and case are ignored.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        /// <param name="value">The new value of the field.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcriterionvalueid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "searchcriterionid":
                    SearchCriterionId = (System.Int32)value;
                    break;
                case "longvalue":
                    LongValue = (System.Int32)value;
                    break;
                case "doublevalue":
                    DoubleValue = (System.Double)value;
                    break;
                case "stringvalue":
                    StringValue = (System.String)value;
                    break;
                case "rank":
                    Rank = (System.Int16)value;
                    break;
                case "listtableid":
                    ListTableId = (System.Int16)value;
                    break;
                case "listitemid":
                    ListItemId = (System.Int32)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (System.Int16)value;
                    break;
                case "valuetype":
                    ValueType = (System.String)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the persisted value of a field of this table, or a default value if the field may not be read.
        /// Returns null if the field does not belong to this row.
        /// </summary>
        /// <param name="field">The field to get the persisted value for.</param>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriterionvalueid":
                        return _sentries.FieldRight(_tableInfo.SearchCriterionValueId).CanDo(EFieldRight.Read) ? _persistedSearchCriterionValueId : 0;
                    case "searchcriterionid":
                        return _sentries.FieldRight(_tableInfo.SearchCriterionId).CanDo(EFieldRight.Read) ? _persistedSearchCriterionId : 0;
                    case "longvalue":
                        return _sentries.FieldRight(_tableInfo.LongValue).CanDo(EFieldRight.Read) ? _persistedLongValue : 0;
                    case "doublevalue":
                        return _sentries.FieldRight(_tableInfo.DoubleValue).CanDo(EFieldRight.Read) ? _persistedDoubleValue : 0d;
                    case "stringvalue":
                        return _sentries.FieldRight(_tableInfo.StringValue).CanDo(EFieldRight.Read) ? _persistedStringValue : string.Empty;
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read) ? _persistedRank : (System.Int16)0;
                    case "listtableid":
                        return _sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read) ? _persistedListTableId : (System.Int16)0;
                    case "listitemid":
                        return _sentries.FieldRight(_tableInfo.ListItemId).CanDo(EFieldRight.Read) ? _persistedListItemId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (System.Int16)0;
                    case "valuetype":
                        return _sentries.FieldRight(_tableInfo.ValueType).CanDo(EFieldRight.Read) ? _persistedValueType : string.Empty;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns true if the persisted value of a field of this table may be read.
        /// </summary>
        /// <param name="field">The field to check.</param>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((object.ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "searchcriterionvalueid":
                        return _sentries.FieldRight(_tableInfo.SearchCriterionValueId).CanDo(EFieldRight.Read);
                    case "searchcriterionid":
                        return _sentries.FieldRight(_tableInfo.SearchCriterionId).CanDo(EFieldRight.Read);
                    case "longvalue":
                        return _sentries.FieldRight(_tableInfo.LongValue).CanDo(EFieldRight.Read);
                    case "doublevalue":
                        return _sentries.FieldRight(_tableInfo.DoubleValue).CanDo(EFieldRight.Read);
                    case "stringvalue":
                        return _sentries.FieldRight(_tableInfo.StringValue).CanDo(EFieldRight.Read);
                    case "rank":
                        return _sentries.FieldRight(_tableInfo.Rank).CanDo(EFieldRight.Read);
                    case "listtableid":
                        return _sentries.FieldRight(_tableInfo.ListTableId).CanDo(EFieldRight.Read);
                    case "listitemid":
                        return _sentries.FieldRight(_tableInfo.ListItemId).CanDo(EFieldRight.Read);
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
                    case "valuetype":
                        return _sentries.FieldRight(_tableInfo.ValueType).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the primary key value of this row. Returns a Parameter so that it may be used
        /// in a query.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32((System.Int32)this._currentSearchCriterionValueId));
            }
        }

        /// <summary>
        /// The information about the fields in a database table. This info includes the
        /// name of the table, the primary key and an array of FieldInfos. Each FieldInfo has the
        /// name of the corresponding database column, which type it contains and other
        /// information.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return this._tableInfo.SearchCriterionValueId;
            }
        }

        /// <summary>
        /// Returns true if the row has never been persisted. A row is no longer considered
        /// new after Save has been called.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                return this._persistedSearchCriterionValueId == 0;
            }
        }

		/// <summary>
        /// This method should only be used by generated code. Forcing a row to new should be { throw NotSupported; } 
        /// since the state is required to be true when using CreateNew.
        /// </summary>
        public override void SetRowAsNew()
        {
        	_persistedSearchCriterionValueId = 0;
        	
        	_currentSearchCriterionValueId = -1; // dirty used to generate update on save
        }

        /// <summary>
        /// Returns true if the current value of a row field does not correspond with the 
        /// value in the database, or if the row is new. False otherwise.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                return
                    this._currentSearchCriterionValueId != this._persistedSearchCriterionValueId ||
                    this._currentSearchCriterionId != this._persistedSearchCriterionId ||
                    this._currentLongValue != this._persistedLongValue ||
                    this._currentDoubleValue != this._persistedDoubleValue ||
                    this._currentStringValue != this._persistedStringValue ||
                    this._currentRank != this._persistedRank ||
                    this._currentListTableId != this._persistedListTableId ||
                    this._currentListItemId != this._persistedListItemId ||
                    this._currentRegistered != this._persistedRegistered ||
                    this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId ||
                    this._currentUpdated != this._persistedUpdated ||
                    this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId ||
                    this._currentUpdatedCount != this._persistedUpdatedCount ||
                    this._currentValueType != this._persistedValueType 
                ;
            }
        }

        /// <summary>
        /// Returns the field name and value of the row as an ArgumentParameterCollection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection list = new ArgumentParameterCollection();

                if (IsNew)
                {
                    list[_tableInfo.SearchCriterionValueId] = S.Parameter(_currentSearchCriterionValueId);
                    list[_tableInfo.SearchCriterionId] = S.Parameter(_currentSearchCriterionId);
                    list[_tableInfo.LongValue] = S.Parameter(_currentLongValue);
                    list[_tableInfo.DoubleValue] = S.Parameter(_currentDoubleValue);
                    list[_tableInfo.StringValue] = S.Parameter(_currentStringValue);
                    list[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    list[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
                    list[_tableInfo.ListItemId] = S.Parameter(_currentListItemId);
                    list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    list[_tableInfo.ValueType] = S.Parameter(_currentValueType);
                }
                else
                {
                    if (this._currentSearchCriterionValueId != this._persistedSearchCriterionValueId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SearchCriterionValue.SearchCriterionValueId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    if (this._currentSearchCriterionId != this._persistedSearchCriterionId)
                    {
                        list[_tableInfo.SearchCriterionId] = S.Parameter(_currentSearchCriterionId);
                    }
                    if (this._currentLongValue != this._persistedLongValue)
                    {
                        list[_tableInfo.LongValue] = S.Parameter(_currentLongValue);
                    }
                    if (this._currentDoubleValue != this._persistedDoubleValue)
                    {
                        list[_tableInfo.DoubleValue] = S.Parameter(_currentDoubleValue);
                    }
                    if (this._currentStringValue != this._persistedStringValue)
                    {
                        list[_tableInfo.StringValue] = S.Parameter(_currentStringValue);
                    }
                    if (this._currentRank != this._persistedRank)
                    {
                        list[_tableInfo.Rank] = S.Parameter(_currentRank, true);
                    }
                    if (this._currentListTableId != this._persistedListTableId)
                    {
                        list[_tableInfo.ListTableId] = S.Parameter(_currentListTableId, true);
                    }
                    if (this._currentListItemId != this._persistedListItemId)
                    {
                        list[_tableInfo.ListItemId] = S.Parameter(_currentListItemId);
                    }
                    if (this._currentRegistered != this._persistedRegistered)
                    {
                        list[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (this._currentRegisteredAssociateId != this._persistedRegisteredAssociateId)
                    {
                        list[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (this._currentUpdated != this._persistedUpdated)
                    {
                        list[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (this._currentUpdatedAssociateId != this._persistedUpdatedAssociateId)
                    {
                        list[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (this._currentUpdatedCount != this._persistedUpdatedCount)
                    {
                        list[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (this._currentValueType != this._persistedValueType)
                    {
                        list[_tableInfo.ValueType] = S.Parameter(_currentValueType);
                    }
                }

                return list;
            }
        }

        /// <summary>
        /// A primary key value that is in database. 
        /// </summary>
        public virtual System.Int32 SearchCriterionValueId
        {
            get
            {
                return _currentSearchCriterionValueId;
            }


        }

        public virtual System.Int32 SearchCriterionId
        {
            get
            {
                return _currentSearchCriterionId;
            }

            set
            {
                if (this._currentSearchCriterionId != value)
                {
                    this._currentSearchCriterionId = value;
                }
            }
        }
        
        /// <summary>
        /// This SearchCriterionValue has a special value in case the search criteria is of type corporate: 
        /// LongValue should contain the searched corporate contact that has registered this search criterion
        /// and all the derived searches from it.
        /// </summary>
        public virtual System.Int32 LongValue
        {
            get
            {
                return _currentLongValue;
            }

            set
            {
                if (this._currentLongValue != value)
                {
                    this._currentLongValue = value;
                }
            }
        }
        
        public virtual System.Double DoubleValue
        {
            get
            {
                return _currentDoubleValue;
            }

            set
            {
                if (this._currentDoubleValue != value)
                {
                    this._currentDoubleValue = value;
                }
            }
        }
        
        /// <summary>
        /// The actual searched value for this search criterion, typically lower case.
        /// </summary>
        public virtual System.String StringValue
        {
            get
            {
                return _currentStringValue;
            }

            set
            {
                if (this._currentStringValue != value)
                {
                    this._currentStringValue = value;
                }
            }
        }
        
        /// <summary>
        /// Ranking for this value when including the criterion dependent data quality.
        /// </summary>
        public virtual System.Int16 Rank
        {
            get
            {
                return _currentRank;
            }

            set
            {
                if (this._currentRank != value)
                {
                    this._currentRank = value;
                }
            }
        }
        
        /// <summary>
        /// SystemTable.SystemTableId for tables referenced by this value. For history, document, etc.
        /// </summary>
        public virtual System.Int16 ListTableId
        {
            get
            {
                return _currentListTableId;
            }

            set
            {
                if (this._currentListTableId != value)
                {
                    this._currentListTableId = value;
                }
            }
        }
        
        public virtual System.Int32 ListItemId
        {
            get
            {
                return _currentListItemId;
            }

            set
            {
                if (this._currentListItemId != value)
                {
                    this._currentListItemId = value;
                }
            }
        }
        
        public virtual System.DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }

            set
            {
                if (this._currentRegistered != value)
                {
                    this._currentRegistered = value;
                }
            }
        }
        
        public virtual System.Int32 RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }

            set
            {
                if (this._currentRegisteredAssociateId != value)
                {
                    this._currentRegisteredAssociateId = value;
                }
            }
        }
        
        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }

            set
            {
                if (this._currentUpdated != value)
                {
                    this._currentUpdated = value;
                }
            }
        }
        
        public virtual System.Int32 UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }

            set
            {
                if (this._currentUpdatedAssociateId != value)
                {
                    this._currentUpdatedAssociateId = value;
                }
            }
        }
        
        /// <summary>
        /// If update has been called x times for this value then UpdatedCount is x. First time Registered = x.
        /// </summary>
        public virtual System.Int16 UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }

            set
            {
                if (this._currentUpdatedCount != value)
                {
                    this._currentUpdatedCount = value;
                }
            }
        }
        
        /// <summary>
        /// Used to define value type for boolean, integer, etc. Also the ValueType is used to define the type of
        /// criterion, if different search criteria are use on the same table column. E.g.
        /// "Sys_ContactBubbleTooltip" - Tooltip is the ValueType in this case.
        /// </summary>
        public virtual System.String ValueType
        {
            get
            {
                return _currentValueType;
            }

            set
            {
                if (this._currentValueType != value)
                {
                    this._currentValueType = value;
                }
            }
        }
        

        /// <summary>
        /// Resets all current field values to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            this._currentSearchCriterionValueId = this._persistedSearchCriterionValueId;
            this._currentSearchCriterionId = this._persistedSearchCriterionId;
            this._currentLongValue = this._persistedLongValue;
            this._currentDoubleValue = this._persistedDoubleValue;
            this._currentStringValue = this._persistedStringValue;
            this._currentRank = this._persistedRank;
            this._currentListTableId = this._persistedListTableId;
            this._currentListItemId = this._persistedListItemId;
            this._currentRegistered = this._persistedRegistered;
            this._currentRegisteredAssociateId = this._persistedRegisteredAssociateId;
            this._currentUpdated = this._persistedUpdated;
            this._currentUpdatedAssociateId = this._persistedUpdatedAssociateId;
            this._currentUpdatedCount = this._persistedUpdatedCount;
            this._currentValueType = this._persistedValueType;
        }

        /// <summary>
        /// Reads the values of the row from a SoDataReader (current row of SqlClient data reader). The row class
        /// has a primary key field (e.g. SearchCriterionValue.SearchCriterionValueId) which is a unique ID for this row.
        /// The unique primary key maps the data in this row to a data-row on the database server. Since the row value 
        /// reflects data on the database server, the row has a dirty state that says if the local data is not the same as 
        /// the server data. It can be dirty if one or multiple values have been assigned another value or the row is new.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
        	_tableInfo = (SearchCriterionValueTableInfo)tableInfo;

            this._persistedSearchCriterionValueId = (System.Int32)reader[this._tableInfo.SearchCriterionValueId];
        	
            this._persistedSearchCriterionId = (System.Int32)reader[this._tableInfo.SearchCriterionId];
        	
            this._persistedLongValue = (System.Int32)reader[this._tableInfo.LongValue];
        	
            this._persistedDoubleValue = (System.Double)reader[this._tableInfo.DoubleValue];
        	
            this._persistedStringValue = (System.String)reader[this._tableInfo.StringValue];
        	
            this._persistedRank = (System.Int16)reader[this._tableInfo.Rank];
        	
            this._persistedListTableId = (System.Int16)reader[this._tableInfo.ListTableId];
        	
            this._persistedListItemId = (System.Int32)reader[this._tableInfo.ListItemId];
        	
            // Registered
            this._persistedRegistered = (System.DateTime)reader[this._tableInfo.Registered];
            
            this._persistedRegisteredAssociateId = (System.Int32)reader[this._tableInfo.RegisteredAssociateId];
        	
            // Updated
            this._persistedUpdated = (System.DateTime)reader[this._tableInfo.Updated];
            
            this._persistedUpdatedAssociateId = (System.Int32)reader[this._tableInfo.UpdatedAssociateId];
        	
            this._persistedUpdatedCount = (System.Int16)reader[this._tableInfo.UpdatedCount];
        	
            this._persistedValueType = (System.String)reader[this._tableInfo.ValueType];
        	
			this.Reset();        	
        }
        
        /// <summary>
        /// Sets the primary key for the row. Used when row is saved with SQL INSERT.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            this._currentSearchCriterionValueId = primaryKey;
        }
        
 		protected override async Task OnSaveAsync(BatchSave batchSave)
        {
 			await base.OnSaveAsync(batchSave);
        }
 		
        /// <summary>
        /// Will be called after the row has been persisted the database.
        /// </summary>
        /// <param name="bSucceeded">Indicates whether or not the save operation was successful.</param>
        protected override async Task OnSavedAsync(Boolean bSucceeded)
        {
			if (bSucceeded == true)
			{
				if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
				{
					this._persistedSearchCriterionValueId = this._currentSearchCriterionValueId;
		
					this._persistedSearchCriterionId = this._currentSearchCriterionId;
		
					this._persistedLongValue = this._currentLongValue;
		
					this._persistedDoubleValue = this._currentDoubleValue;
		
					this._persistedStringValue = this._currentStringValue;
		
					this._persistedRank = this._currentRank;
		
					this._persistedListTableId = this._currentListTableId;
		
					this._persistedListItemId = this._currentListItemId;
		
                    this._persistedRegistered = this._currentRegistered;
                    
					this._persistedRegisteredAssociateId = this._currentRegisteredAssociateId;
		
                    this._persistedUpdated = this._currentUpdated;
                    
					this._persistedUpdatedAssociateId = this._currentUpdatedAssociateId;
		
					this._persistedUpdatedCount = this._currentUpdatedCount;
		
					this._persistedValueType = this._currentValueType;
				}
            }
            
            await base.OnSavedAsync(bSucceeded);
        }
        

        /// <summary>
        /// Call the Validate method for all fields in this row.
        /// </summary>
        /// <param name="rowValidator">The instance of the RowValidator responsible for validation.</param>
        public override void Validate(RowValidator rowValidator)
        {
			rowValidator.ValidateField(ref this._currentSearchCriterionValueId, this._tableInfo.SearchCriterionValueId);
			rowValidator.ValidateField(ref this._currentSearchCriterionId, this._tableInfo.SearchCriterionId);
			rowValidator.ValidateField(ref this._currentLongValue, this._tableInfo.LongValue);
			rowValidator.ValidateField(ref this._currentDoubleValue, this._tableInfo.DoubleValue);
			rowValidator.ValidateField(ref this._currentStringValue, this._tableInfo.StringValue);
			rowValidator.ValidateField(ref this._currentRank, this._tableInfo.Rank);
			rowValidator.ValidateField(ref this._currentListTableId, this._tableInfo.ListTableId);
			rowValidator.ValidateField(ref this._currentListItemId, this._tableInfo.ListItemId);
			rowValidator.ValidateField(ref this._currentRegistered, this._tableInfo.Registered);
			rowValidator.ValidateField(ref this._currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref this._currentUpdated, this._tableInfo.Updated);
			rowValidator.ValidateField(ref this._currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref this._currentUpdatedCount, this._tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref this._currentValueType, this._tableInfo.ValueType);
        }
       #endregion

       // --------------------- >8 --------------------------------------------------
        // This code is generated, do not edit.
        #region Nested Type: SearchCriterionValueRowIdxBase - autogenerated ------

        /// <summary>
        /// The SearchCriterionValueRowIdxBase class implements a base class that is responsible for
        /// creating optimized database queries as well as creating SearchCriterionValueRow objects
        /// for the resulting records from the query.
        /// The methods of SearchCriterionValueRowIdxBase are only implemented in this base class.
        /// All sub-classes inherits these methods and thereby core functionality from the base class.
        /// With this approach it is easy to modify database queries in a central place and let
        /// modifications propagate to all implementations that inherits from this class.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SearchCriterionValueRowIdxBase : IdxBase<SearchCriterionValueTableInfo>
        {
            public static implicit operator SearchCriterionValueRow(SearchCriterionValueRowIdxBase pThis)
            {
                return pThis.ToSearchCriterionValueRow();
            }

            public static implicit operator SearchCriterionValueRows(SearchCriterionValueRowIdxBase pThis)
            {
                return pThis.ToSearchCriterionValueRows();
            }

        
            /// <summary>
            /// Initialize a new instance of the SearchCriterionValueRowIdxBase. The TableInfo is a meta data class
            /// for retrieving and setting meta data,  such as column names.
            /// </summary>
            protected SearchCriterionValueRowIdxBase() : base(TablesInfo.GetSearchCriterionValueTableInfo())
            {
		    }

            /// <summary>
            /// Returns the table info for the SearchCriterionValue table.
            /// </summary>
			[System.Obsolete("Use the inherited TableInfo property instead.", false)]
            public SearchCriterionValueTableInfo SearchCriterionValueTableInfo
            {
                get
                {
                    return this.TableInfo;
                }
            }
            
            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns at most one row into a SearchCriterionValueRow object.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRow"/> with data loaded from the database,
            ///       or null if query output was empty.</returns>
            public async Task<SearchCriterionValueRow> ToSearchCriterionValueRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSearchCriterionValueRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }
            
            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns at most one row into a SearchCriterionValueRow object.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRow"/> with data loaded from the database,
            ///       or null if query output was empty.</returns>
            public async Task<SearchCriterionValueRow> ToSearchCriterionValueRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                SearchCriterionValueRow row = (SearchCriterionValueRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCriterionValueRow), new object[] {this});
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns rows to a TableRowCollection, TableRowArray or ListOfTableRow.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRows"/> with data loaded from the database.</returns>
            public async Task<SearchCriterionValueRows> ToSearchCriterionValueRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSearchCriterionValueRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns rows to a TableRowCollection, TableRowArray or ListOfTableRow.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRows"/> with data loaded from the database.</returns>
            public async Task<SearchCriterionValueRows> ToSearchCriterionValueRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                SearchCriterionValueRows rows = new SearchCriterionValueRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns at most one row into a SearchCriterionValueRow object.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRow"/> with data loaded from the database,
            ///       or null if query output was empty.</returns>
            public SearchCriterionValueRow ToSearchCriterionValueRow()
            {
                return ToSearchCriterionValueRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns at most one row into a SearchCriterionValueRow object.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRow"/> with data loaded from the database,
            ///       or null if query output was empty.</returns>
            public SearchCriterionValueRow ToSearchCriterionValueRow(ITableRowLoadHandler handler)
            {
                SearchCriterionValueRow row = (SearchCriterionValueRow)ZenreTix.Factory.ClassFactory.Create(typeof(SearchCriterionValueRow), new object[] {this});
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns rows to a TableRowCollection, TableRowArray or ListOfTableRow.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRows"/> with data loaded from the database.</returns>
            public SearchCriterionValueRows ToSearchCriterionValueRows()
            {
                return ToSearchCriterionValueRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Use the <see cref="SearchCriterionValueRowIdxBase"/> built in this class to setup a database query
            /// that returns rows to a TableRowCollection, TableRowArray or ListOfTableRow.
            /// </summary>
            /// <returns>A <see cref="SearchCriterionValueRows"/> with data loaded from the database.</returns>
            public SearchCriterionValueRows ToSearchCriterionValueRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SearchCriterionValueRows rows = new SearchCriterionValueRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        #endregion --------------------- 8< --------------------------------------------------

        #region Nested Type: SearchCriterionValueRowIdx -------------- 

        /// <summary>
        /// Inherit from the SearchCriterionValueRowIdx to create your recipe for how to
        /// create a SearchCriterionValueRow object.
        /// The two methods you need to implement are UpdateRow and InnerRestriction.
        /// The method InnerRestriction shall create a dynamic restriction which
        /// is used to select a row in the database.
        /// The method UpdateRow implements how to manipulate a SearchCriterionValueRow object with
        /// column data from a record returned from the database.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class SearchCriterionValueRowIdx : SearchCriterionValueRowIdxBase
        {

            /// <summary>
            /// Initializes a new instance of the SearchCriterionValueRowIdx class.
            /// </summary>
            protected SearchCriterionValueRowIdx() : base()
		    {
		    }
        }
        #endregion


        // --------------------- >8 --------------------------------------------
        // This code should NOT be edited, since it is performance-critical.
        // Instead, extend this by creating a new class that inherits from this class.
        // --------------------- 8< --------------------------------------------
        #region Nested Type: IdxSearchCriterionValueId -------------------

        /// <summary>
        /// A Idx Implementation that can be pass as parameter to method ToSearchCriterionValueRow. It maps
        /// the build in restriction SearchCriterionValueId which is based on the primary key.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxSearchCriterionValueId : SearchCriterionValueRowIdx
        {
            private System.Int32 _searchCriterionValueId;

            /// <summary>
            /// Creates the instance of IdxSearchCriterionValueId for a specific SearchCriterionValueId.
            /// </summary>
            /// <param name="searchCriterionValueId"></param>
			public IdxSearchCriterionValueId(System.Int32 searchCriterionValueId) : base()
			{
                _searchCriterionValueId = searchCriterionValueId;
            }

            /// <summary>
            /// Implements the UpdateRow-method from IdxBase which defines how to update the TableRowBase with
            /// values returned from database.
            /// </summary>
            /// <param name="baseRow">This is the SearchCriterionValueRow instance that shall be updated with values after a query.</param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCriterionValueRow)baseRow)._currentSearchCriterionValueId = _searchCriterionValueId;
            }

            /// <summary>
            /// Implements the abstract InnerRestriction-method from the IdxBase-base class.
            /// This method creates a dynamic restriction which is used to find the correct row in the database.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                        return TableInfo.SearchCriterionValueId.Equal(S.Parameter(_searchCriterionValueId));
                }
            }
        }
        #endregion

        // --------------------- >8 --------------------------------------------
        // This code should NOT be edited, since it is performance-critical
        // You can create your own custom select queries using a RestrictionBuilder class where
        // you can add own logic and executo with executeCustomSelectNonQuery on MBase.
        // --------------------- 8< --------------------------------------------
        #region Nested Type: CustomSearch -------------------

        /// <summary>
        /// This CustomSearch is used when performing custom database queries. It may be used to define the
        /// dynamic restriction with an OrderBy and is passed as parameter to
        /// MBase.ExecuteCustomSelect. ExecuteCustomSelect will perform the query
        /// and returns a database reader. You may pass a known table info derived from this CustomSelect.
        /// In CustomSelect you create a new Select statement and use an existing RowIdx as base for the select statement.
        /// In the CustomSelect you can use query properties from the CustomSearch together with restrictions from SearchIdx built.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SearchCriterionValueRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Initializes a new instance of the CustomSearch class.
            /// </summary>
            public CustomSearch()
			{
			    _orderBy = PrivateSelect.CreateOrderBy();
			}


            /// <summary>
            /// The UpdateRow is unused in the CustomSearch so we simply return "uninitialized" rows.
            /// </summary>
            /// <param name="row">A TablerRowBase with values from database.</param>
            public override void UpdateRow(TableRowBase row)
            {
               /* NOP */
            }

            /// <summary>
            /// Returns the restriction defined by the RestrictionAnd and RestrictionOr methods, or any direct assignments
            /// to the Restriction property.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            /// <summary>
            /// Returns our own _orderBy object, which we can use to specify order direction.
            /// </summary>
            protected override OrderBy InnerOrderBy 
            {
                get 
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// This property can be assigned an own coded restriction. If the restriction is not created manually
            /// then one can add restriction by RestrictionAnd or RestrictionOr. Example:
            /// search.RestrictionOr(search.CountryId.Equal(1234));
            /// </summary>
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

            /// <summary>
            /// Used to define the sort order. Default order direction is ascending.
            /// </summary>
            public OrderBy OrderBy
            {
            	get { return _orderBy; }
            }

            /// <summary>
            /// RestrictionAnd If one want to manually define the restriction then it may be done in a query and assigned
            /// to Restriction property. If not manually created then a dynamic restriction may be done by Restriction builder
            /// methods and event target methods. One can use the RestrictionAnd method to add restrictions.
            /// </summary>
            /// <param name="rightHandSide">The restriction to add to the already existing restriction.</param>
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
            /// RestrictionOr If one want to manually define the restriction then it may be done in a query and assigned
            /// to Restriction property. If not manually created then a dynamic restriction may be done by Restriction builder
            /// methods and event target methods. One can use the RestrictionOr method to add restrictions.
            /// </summary>
            /// <param name="rightHandSide">The restriction to or with the already existing restriction.</param>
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
        #endregion

        /// <summary>
        /// A static factory method that creates a new instance of the SearchCriterionValueRow
        /// class based on a custom select executed on the database server. The <see cref="SearchCriterionValueRow.SearchCriterionValueRowIdxBase.ToSearchCriterionValueRow()">ToSearchCriterionValueRow</see>
        /// can be used to create a custom search class, that creates this SearchCriterionValueRow class.
        /// Note that the custom select should define the same order of the column values as specified in
        /// the SELECT Fields of the BuildSelectString method.
        /// This method will create the class instance that is defined by TableRowFactory.Create.
        /// If needed to create a sub-class of this row then please implement BuildSelectString
        /// so that it selects all relevant columns in the order defined by SELECT Fields.
        /// </summary>
        /// <param name="query">The query with the restriction that should be exectued on database.</param>
        /// <returns>New initialized SearchCriterionValueRow object that represents the selected row(s) on server or null.</returns>
        public static SearchCriterionValueRow GetFromCustomSearch(SearchCriterionValueRow.CustomSearch query)
        {
            return query.ToSearchCriterionValueRow();
        }
    }
}
