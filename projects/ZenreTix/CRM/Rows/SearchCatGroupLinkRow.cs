using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Exceptions;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using S = ZenreTix.Data.S;
using ZenreTix.CRM.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
    #region SearchCatGroupLink rows class.
	/// <summary>
	///  Represent a row in the table <c>SearchCatGroupLink</c>.
	/// </summary>
	/// <remarks>
	///  <para>
	///   The purpose of this class is to simplify and standardize the manipulation of
	///   a single row in the table <c>SearchCatGroupLink</c>.
	///  </para>
	///  <para>
	///   Typically an instance of this class will be used to <i>read</i> from the database 
	///   using one of the subclasses of <see cref="SearchCatGroupLinkRow.SearchCatGroupLinkRowIdxBase" />.
	///   You can use the indexer (<c>[]</c>) in this class to access the individual fields by name like this:
	///	  <example>
	///     <code>
	///      SearchCatGroupLinkRow _searchCatGroupLinkRow;
	///      // Initialize row somehow.
	///      object SearchCatGroupLinkCol1Value = _searchCatGroupLinkRow["SearchCatGroupLinkCol1"];
	///      object SearchCatGroupLinkCol2Value = _searchCatGroupLinkRow["SearchCatGroupLinkCol2"];
	///     </code>
	///	  </example>
	///   </para>
	///  <para>
	///   The class can also be used to <i>update</i> rows in the table <c>SearchCatGroupLink</c>.
	///   Newly created instances of this class are marked as <i>new</i> (see <see cref="IsNew" />)
	///   and will be INSERTed into the database when <see cref="Save" /> is called.
	///   <example>
	///    <code>
	///      SearchCatGroupLinkRow _searchCatGroupLinkRow = SearchCatGroupLinkRow.CreateNew();
	///      _searchCatGroupLinkRow["SearchCatGroupLinkCol1"] = someValue;
	///      _searchCatGroupLinkRow["SearchCatGroupLinkCol2"] = otherValue;
	///      _searchCatGroupLinkRow.Save();	// do an INSERT
	///    </code>
	///   </example>
	///  </para>
	///  <para>
	///   If the instance represents an existing row in the database (because it was created 
	///   using one of the subclasses of <see cref="IdxBase" />), the row can be modified 
	///   and changes saved using the <see cref="Save" /> method, resulting in a database UPDATE.
	///	  <example>
	///     <code>
	///      SearchCatGroupLinkRow _searchCatGroupLinkRow;
	///      // Initialize row somehow.
	///      _searchCatGroupLinkRow["SearchCatGroupLinkCol1"] = someValue;
	///      _searchCatGroupLinkRow["SearchCatGroupLinkCol2"] = otherValue;
	///      _searchCatGroupLinkRow.Save();	// do an UPDATE
	///     </code>
	///    </example>
	///   </para>
	/// </remarks>
    [ExcludeFromCodeCoverage]
	public class SearchCatGroupLinkRow : TableRowBase
	{
		/// <summary>
		/// Table description that names the columns; replaced in OnLoad by the one the reader was
		/// read with, so later field lookups use that same schema.
		/// </summary>
		private SearchCatGroupLinkTableInfo _tableInfo;
        #region Persisted variables 
		/// <summary>
		/// Values as last read from or written to the database. IsDirty and the UPDATE column list
		/// compare each field against its current counterpart.
		/// </summary>
		protected System.Int32 _persistedSearchcatgrouplinkId;
		protected System.Int32 _persistedSearchCatId;
		protected System.Int32 _persistedGroupId;
		protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
		protected System.Int32 _persistedRegisteredAssociateId;
		protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
		protected System.Int32 _persistedUpdatedAssociateId;
		protected System.Int16 _persistedUpdatedCount;
        #endregion Persisted variables 
        #region Current variables 
		/// <summary>
		/// Values as the caller sees and edits them. They start equal to the persisted set after a
		/// load and are copied back into it after a successful save.
		/// </summary>
		protected System.Int32 _currentSearchcatgrouplinkId;
		protected System.Int32 _currentSearchCatId;
		protected System.Int32 _currentGroupId;
		protected System.DateTime _currentRegistered = System.DateTime.MinValue;
		protected System.Int32 _currentRegisteredAssociateId;
		protected System.DateTime _currentUpdated = System.DateTime.MinValue;
		protected System.Int32 _currentUpdatedAssociateId;
		protected System.Int16 _currentUpdatedCount;
        #endregion Current variables 
        #region Indexer 

        /// <summary>
        /// 	  <para>
        /// 	    Gets and sets the data in the table <c>SearchCatGroupLink</c>.
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 		  <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    object SearchCatGroupLinkCol1Value = _searchCatGroupLinkRow["SearchCatGroupLinkCol1"];
        /// 		    object SearchCatGroupLinkCol2Value = _searchCatGroupLinkRow["SearchCatGroupLinkCol2"];
        /// 		  </code>
        /// </example>
        /// </para>
        /// </summary>
        /// <param name="fieldName">The name of the field in the database.</param>
        /// <returns>The value in the table field <c>SearchCatGroupLink.fieldName</c>.</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Field names match without regard to case or underscores, so "Group_Id",
				// "GROUPID" and "groupId" all reach the same case. An unknown name throws
				// ArgumentException rather than returning null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "searchcatgrouplinkid":
						return SearchcatgrouplinkId;					
					case "searchcatid":
						return SearchCatId;					
					case "groupid":
						return GroupId;					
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
			
			set
			{
				// Each cast unboxes, so the boxed value must be exactly the field's type. A boxed
				// Int32 given for "updatedcount" throws InvalidCastException, because that field
				// is Int16.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "searchcatgrouplinkid":
						// The key only changes through SetPrimaryKey,
						// IdxSearchcatgrouplinkId.UpdateRow or SetRowAsNew, never through the
						// indexer.
						throw new SoException("It is not possible assign a value to the primary key.", true);					
					case "searchcatid":
						SearchCatId = (System.Int32)value;
						break;					
					case "groupid":
						GroupId = (System.Int32)value;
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
				    default:
					    throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

        /// <summary>
        /// Sets the current value of the field not using the field indexer.
        /// </summary>
        /// <param name="fieldName"> The fieldName.</param>
        /// <param name="value">The value of the field.</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name matching and casting rules as the indexer setter. Derived code can set a
            // value here without going through the public indexer.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "searchcatgrouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "searchcatid":
                    SearchCatId = (System.Int32)value;
                    break;
					
                case "groupid":
                    GroupId = (System.Int32)value;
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
					
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
		}
		
		/// <summary>
		/// Returns the value as last persisted, masked by the caller's field read right. Without
		/// the right, the result is the type's zero value (0 or DateTime.MinValue) rather than the
		/// real value. A field of another table gives null.
		/// </summary>
		public override object GetPersistedFieldValue(FieldInfo field)
		{			
			// A saved row only answers for its own TableInfo instance, compared by reference. A
			// new row also answers for another instance that describes the same table.
			if (((object)field.Parent == (object)TableInfo && !IsNew) || 
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{		
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "searchcatgrouplinkid":
						return _sentries.FieldRight(_tableInfo.SearchcatgrouplinkId).CanDo(EFieldRight.Read) ? (object)_persistedSearchcatgrouplinkId : (System.Int32)0;						
					case "searchcatid":
						return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read) ? (object)_persistedSearchCatId : (System.Int32)0;						
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? (object)_persistedGroupId : (System.Int32)0;						
					case "registered":
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : (System.Int32)0;						
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : (System.Int32)0;						
					case "updatedcount":
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (System.Int16)0;						
				    default:
					    throw new ArgumentException("Unknown field: " + field.Name);
				}
			}
			return null;
		}
		
		/// <summary>
		/// Unlike GetPersistedFieldValue, an unrecognised field name falls through to false here
		/// instead of throwing.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table matching rule as GetPersistedFieldValue, so the two methods agree on
			// which fields they answer for.
			if (((object)field.Parent == (object)TableInfo && !IsNew) || 
				(field.Parent.IsSameTable(TableInfo) && IsNew))
			{		
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "searchcatgrouplinkid":
						return _sentries.FieldRight(_tableInfo.SearchcatgrouplinkId).CanDo(EFieldRight.Read);					
					case "searchcatid":
						return _sentries.FieldRight(_tableInfo.SearchCatId).CanDo(EFieldRight.Read);					
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);					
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
				}
			}
			return false;
		} 

        #endregion Indexer

        #region Constructors 
		/// <summary>
		/// A null index still gets the default table description, so a row made through CreateNew
		/// has a usable TableInfo before any load.
		/// </summary>
		protected internal SearchCatGroupLinkRow(SearchCatGroupLinkRowIdxBase idx) : base(idx)
		{
			if (idx != null)
            {
				_tableInfo = idx.TableInfo;
			}
            else
			{
				_tableInfo = TablesInfo.GetSearchCatGroupLinkTableInfo();
			}
		}
		
		/// <summary>
		///  Create a new <c>SearchCatGroupLink</c> - instance in memory.
		/// </summary>
		public static SearchCatGroupLinkRow CreateNew() 
		{
			// Goes through ClassFactory so a registered subclass can be returned in place of this
			// class.
			return (SearchCatGroupLinkRow)ClassFactory.Create(typeof(SearchCatGroupLinkRow));
		}

		/// <summary>
		///  Create a new instance of this class from a database reader.
		/// </summary>
		/// <param name="reader">
		///  The database reader to read data from.
		/// </param>
		/// <param name="tableInfo">
		///  The table info for the schema to use.
		/// </param>
		public static SearchCatGroupLinkRow GetFromReader(SoDataReader reader, SearchCatGroupLinkTableInfo tableInfo)
		{
			// When the reader's key column is null, the row is returned new and empty rather than
			// null. An outer join with no matching link therefore still yields a row object.
			SearchCatGroupLinkRow row = CreateNew();
			if (reader[tableInfo.SearchcatgrouplinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
			return row;
		}
		
		
        /// <summary>
        /// Gets the first object that matches on the given query object.
        /// </summary>
        public async static Task<SearchCatGroupLinkRow> GetFromCustomSearchAsync(SearchCatGroupLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
           // Loads through the query's restriction and order; when nothing matches, the row is
           // returned unloaded.
           return await query.ToSearchCatGroupLinkRowAsync(cancellationToken);
        }

		/// <summary>
		/// Looks a row up by primary key.
		/// </summary>
		public async static Task<SearchCatGroupLinkRow> GetFromIdxSearchcatgrouplinkIdAsync(System.Int32 searchcatgrouplinkId, System.Threading.CancellationToken cancellationToken = default)
		{
				SearchCatGroupLinkRow.IdxSearchcatgrouplinkId idx = new SearchCatGroupLinkRow.IdxSearchcatgrouplinkId(searchcatgrouplinkId);
				return await idx.ToSearchCatGroupLinkRowAsync(cancellationToken);
		
		}
        #endregion

        #region TableInfo
        public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}
		
		public SearchCatGroupLinkTableInfo SearchCatGroupLinkTableInfo
		{
			get { return _tableInfo; }
		}

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        #endregion TableInfo

        #region To string methods
        public override string ToString()
        {
            // For a row made by SetRowAsNew and then changed, this gives "SearchCatGroupLink [New]
            // [Dirty] (-1) ".
            string String = "SearchCatGroupLink ";

            if (IsNew)
            {
                String += "[New] ";
            }
            if (IsDirty)
            {
                String += "[Dirty] ";
            }

            String += "(" + SearchcatgrouplinkId + ") ";
            return String;
        }
        #endregion

        #region Table metadata
        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue 
        {
			// Built from the current key, which equals the persisted key whenever an UPDATE is
			// allowed.
			get { return S.Parameter(Convert.ToInt32(_currentSearchcatgrouplinkId)); }
		}
		
		protected override FieldInfo InnerPrimaryKey 
        {
			get { return _tableInfo.SearchcatgrouplinkId; }
		}
        public override bool IsNew 
        {
			// A persisted key of 0 marks the row as never saved. Load and successful save set it
			// to the stored key, and SetRowAsNew sets it back to 0.
			get { return _persistedSearchcatgrouplinkId == 0; }
		}
		
		/// <summary>
		/// The current key becomes -1 and the persisted key 0, so IsNew and IsDirty are both true
		/// and the next save issues an INSERT.
		/// </summary>
		public override void SetRowAsNew()
		{
			_persistedSearchcatgrouplinkId = 0;
			_currentSearchcatgrouplinkId = -1;
		}
		
		public override bool IsDirty
		{
			get
			{
				// The key is compared as well, so a row whose current key differs from its
				// persisted key (after SetRowAsNew or SetPrimaryKey) counts as dirty even with no
				// field edited.
				return   _currentSearchcatgrouplinkId != _persistedSearchcatgrouplinkId
					||   _currentSearchCatId != _persistedSearchCatId
					||   _currentGroupId != _persistedGroupId
					||   _currentRegistered != _persistedRegistered
					||   _currentRegisteredAssociateId != _persistedRegisteredAssociateId
					||   _currentUpdated != _persistedUpdated
					||   _currentUpdatedAssociateId != _persistedUpdatedAssociateId
					||   _currentUpdatedCount != _persistedUpdatedCount
					;
			}
		}
		
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				// An INSERT sends every column, including unchanged ones. An UPDATE sends only the
				// columns whose current value differs from the persisted one. For example,
				// changing only GroupId from 5 to 7 yields a single GroupId pair.
				ArgumentParameterCollection FieldValuePairs = new ArgumentParameterCollection();
				if (IsNew)
				{
					FieldValuePairs[_tableInfo.SearchcatgrouplinkId] = S.Parameter(_currentSearchcatgrouplinkId);							
					FieldValuePairs[_tableInfo.SearchCatId] = S.Parameter(_currentSearchCatId);							
					FieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);							
					FieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);							
					FieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);							
					FieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);							
					FieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);							
					// UpdatedCount is the only parameter built with the extra true flag, in both
					// branches.
					FieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);							
				}
				else
				{
					// An UPDATE is keyed on the persisted row, so a changed current key would aim
					// at the wrong row. The change is refused with an exception instead.
					if (_currentSearchcatgrouplinkId != _persistedSearchcatgrouplinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SearchCatGroupLink.SearchcatgrouplinkId) should be the same for an SQL UPDATE command!", true);
					}
					if (_currentSearchCatId != _persistedSearchCatId)
						FieldValuePairs[_tableInfo.SearchCatId] = S.Parameter(_currentSearchCatId);
					if (_currentGroupId != _persistedGroupId)
						FieldValuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
					if (_currentRegistered != _persistedRegistered)
						FieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
						FieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated)
						FieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
						FieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount)
						FieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
				}
		    
				return FieldValuePairs;
			}
		}
        #endregion

		#region Properties 
        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    System.Int32 id = _searchCatGroupLinkRow.SearchcatgrouplinkId;
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.SearchcatgrouplinkId</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.SearchcatgrouplinkId</c>.
        /// </value>
		public virtual System.Int32 SearchcatgrouplinkId
		{
			// The key has no public setter. A new row reads 0, or -1 after SetRowAsNew, until the
			// save supplies the stored key.
			get { return _currentSearchcatgrouplinkId; }			
		}

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.SearchCatId = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.SearchCatId</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.SearchCatId</c>.
        /// </value>
		public virtual System.Int32 SearchCatId
		{
			get { return _currentSearchCatId; }
			
			set
			{
				// Assigns only when the value differs. Dirtiness is not flagged here; IsDirty
				// works it out by comparison.
				if (_currentSearchCatId != value)
				{
					_currentSearchCatId = value;
					
				}
			}
		}

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.GroupId = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.GroupId</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.GroupId</c>.
        /// </value>
		public virtual System.Int32 GroupId
		{
			get { return _currentGroupId; }
			
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
					
				}
			}
		}

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.Registered = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.Registered</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.Registered</c>.
        /// </value>
		public virtual System.DateTime Registered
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

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.RegisteredAssociateId = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.RegisteredAssociateId</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.RegisteredAssociateId</c>.
        /// </value>
		public virtual System.Int32 RegisteredAssociateId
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

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.Updated = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.Updated</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.Updated</c>.
        /// </value>
		public virtual System.DateTime Updated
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

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.UpdatedAssociateId = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.UpdatedAssociateId</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.UpdatedAssociateId</c>.
        /// </value>
		public virtual System.Int32 UpdatedAssociateId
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

        /// <summary>
        /// 	  <para>
        /// 	    Gets the value .
        /// 	  </para>
        /// <para>
        /// 	    <example>
        /// 	      <code>
        /// 		    SearchCatGroupLinkRow _searchCatGroupLinkRow;
        /// 		    // Initialize row somehow.
        /// 		    _searchCatGroupLinkRow.UpdatedCount = aLegalValue;
        /// 		    _searchCatGroupLinkRow.Save();	// do an UPDATE
        /// 	      </code>
        /// 	    </example>
        /// 	  </para>        /// 	  <para>
        /// 	    The field <c>SearchCatGroupLink.UpdatedCount</c>.
        /// 	  </para>
        /// </summary>
        /// <value>
        /// 	  The value of the field <c>SearchCatGroupLink.UpdatedCount</c>.
        /// </value>
		public virtual System.Int16 UpdatedCount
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
        #endregion Properties 
        #region Row persistence methods
		/// <summary>
		/// Discards unsaved edits by copying every persisted value back into its current field.
		/// Afterwards IsDirty is false.
		/// </summary>
		protected override void Reset()
		{
			_currentSearchcatgrouplinkId = _persistedSearchcatgrouplinkId;
			_currentSearchCatId = _persistedSearchCatId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
		}
		
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table description must be set first, because every reader lookup below uses its
			// field objects. The cast throws if a different table's info is passed.
			_tableInfo = (SearchCatGroupLinkTableInfo) tableInfo;
			// Each cast unboxes straight from the reader, so a DBNull or a differently typed
			// column throws InvalidCastException. This runs only after GetFromReader has checked
			// the key column.
			_persistedSearchcatgrouplinkId = (System.Int32)reader[_tableInfo.SearchcatgrouplinkId];
			_persistedSearchCatId = (System.Int32)reader[_tableInfo.SearchCatId];
			_persistedGroupId = (System.Int32)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];
			// After a load the current values equal the persisted ones, so a freshly loaded row is
			// neither new (for a stored key other than 0) nor dirty.
			Reset();
		}

        protected override void SetPrimaryKey(Int32 primaryKey)
        {
            // Only the current key is set. The persisted key follows in OnSavedAsync, which is
            // what makes IsNew false after a successful INSERT.
            _currentSearchcatgrouplinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Saving SearchCatGroupLink.
            await base.OnSaveAsync(batchSave);

            // Saved SearchCatGroupLink.
        }
		
		/// <summary>
		/// The persisted copy is refreshed only after a successful INSERT or UPDATE. After a
		/// failure, or any other kind of statement, the row keeps its edits and stays dirty, so it
		/// can be saved again.
		/// </summary>
		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
			   if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
			   {
				   // This copy runs before the base call, so anything in the base that checks
				   // IsNew or IsDirty already sees the saved state.
				   _persistedSearchcatgrouplinkId = _currentSearchcatgrouplinkId;
				   _persistedSearchCatId = _currentSearchCatId;
				   _persistedGroupId = _currentGroupId;
				   _persistedRegistered = _currentRegistered;
				   _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				   _persistedUpdated = _currentUpdated;
				   _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				   _persistedUpdatedCount = _currentUpdatedCount;
			   }

			}
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates the row field values adding any broken rules to the RowValidator parameter passed into this method.
        /// </summary>
        /// <param name="rowValidator">A Collection of broken rules passed in to add any rules broken by validations in this method. </param>
		public override void Validate(RowValidator rowValidator) 
		{
			// Fields are passed by reference, so the validator can both record broken rules and
			// change a value in place, for example to fit a column.
			rowValidator.ValidateField(ref _currentSearchcatgrouplinkId, _tableInfo.SearchcatgrouplinkId);
			rowValidator.ValidateField(ref _currentSearchCatId, _tableInfo.SearchCatId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}
		
		/// <summary>
		///   <para>
		///     <i>For internal use only.</i>
		///   </para>
        ///   <para>
        ///     Fetch the first <c>SearchCatGroupLink</c> that satisfies the query object.
        ///   </para>
		/// </summary>
		public static SearchCatGroupLinkRow GetFromCustomSearch(SearchCatGroupLinkRow.CustomSearch query)
		{
			// Synchronous form of GetFromCustomSearchAsync. The first matching row is returned, or
			// an unloaded row when none matches.
			return query.ToSearchCatGroupLinkRow();
		}
        #endregion

        #region IdxBase
        /// <summary>
        /// Common base for queries on this table. It fixes the table description and turns a query
        /// into one row or a collection of rows.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class SearchCatGroupLinkRowIdxBase : IdxBase<SearchCatGroupLinkTableInfo>
        {
            public static implicit operator SearchCatGroupLinkRow(SearchCatGroupLinkRowIdxBase pThis)
            {
                return pThis.ToSearchCatGroupLinkRow();
            }

            public static implicit operator SearchCatGroupLinkRows(SearchCatGroupLinkRowIdxBase pThis)
            {
                return pThis.ToSearchCatGroupLinkRows();
            }

            #region Constructors
            protected SearchCatGroupLinkRowIdxBase()
            : base(TablesInfo.GetSearchCatGroupLinkTableInfo())
            {
            }
            #endregion Constructors
            /// <summary>
            /// Returns the same object as the inherited TableInfo property.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public SearchCatGroupLinkTableInfo SearchCatGroupLinkTableInfo
            {
                get { return base.TableInfo; }
            }

            public async Task<SearchCatGroupLinkRow> ToSearchCatGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSearchCatGroupLinkRowAsync(null, cancellationToken);
            }

            public async Task<SearchCatGroupLinkRow> ToSearchCatGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The index is passed to the row's constructor, so the row uses the index's table
                // description. It is created through ClassFactory so a registered subclass is
                // honoured.
                SearchCatGroupLinkRow row = (SearchCatGroupLinkRow)ClassFactory.Create(typeof(SearchCatGroupLinkRow), new object[] {this});
                // A null handler means the row is loaded without a load handler.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<SearchCatGroupLinkRows> ToSearchCatGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToSearchCatGroupLinkRowsAsync(null, cancellationToken);
            }

            public async Task<SearchCatGroupLinkRows> ToSearchCatGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection keeps this index as its query and runs it on load.
                SearchCatGroupLinkRows rows = new SearchCatGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }


            public SearchCatGroupLinkRow ToSearchCatGroupLinkRow()
            {
                return ToSearchCatGroupLinkRow(null);
            }

            public SearchCatGroupLinkRow ToSearchCatGroupLinkRow(ITableRowLoadHandler handler)
            {
                // Synchronous twin of the async form above. It follows the same creation and
                // loading steps.
                SearchCatGroupLinkRow row = (SearchCatGroupLinkRow)ClassFactory.Create(typeof(SearchCatGroupLinkRow), new object[] {this});
                row.RowLoad(handler);
                return row;
            }
            public SearchCatGroupLinkRows ToSearchCatGroupLinkRows()
            {
                return ToSearchCatGroupLinkRows(null);
            }

            public SearchCatGroupLinkRows ToSearchCatGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                SearchCatGroupLinkRows rows = new SearchCatGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }	
        }

        [ExcludeFromCodeCoverage]
        public abstract class SearchCatGroupLinkRowIdx : SearchCatGroupLinkRowIdxBase
        {
            #region Constructors
            protected SearchCatGroupLinkRowIdx()
            : base()
            {
            }
            #endregion Constructors
        }


        /// <summary>
        /// This class is used in static method constructors like <c> SearchCatGroupLinkRow.GetFromIdxSearchcatgrouplinkIdAsync</c>.
        /// You shouldn't try to use it else.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxSearchcatgrouplinkId : SearchCatGroupLinkRowIdx
        {
		    #region Private variables

			/// <summary>
			/// The key value that becomes both the WHERE restriction and, through UpdateRow, the
			/// row's current key.
			/// </summary>
			private System.Int32 _searchcatgrouplinkId;

            #endregion Private variables

            #region Constructors
			public IdxSearchcatgrouplinkId(System.Int32 searchcatgrouplinkId)
			{
				_searchcatgrouplinkId = searchcatgrouplinkId;
			}
			
            #endregion Constructors

            /// <summary>
            /// Stamps the searched key onto the row, so the current key is the requested one even
            /// before any data is read.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((SearchCatGroupLinkRow)baseRow)._currentSearchcatgrouplinkId = _searchcatgrouplinkId;
            }

            protected override Restriction InnerRestriction
            {
                // Restricts the query to the single row whose key equals the given value.
                get { return TableInfo.SearchcatgrouplinkId.Equal(S.Parameter(_searchcatgrouplinkId)); }
            }
        }
        #endregion

        #region CustomSearch
        /// <summary>
        /// This class is used for writing custom searches on the table 
        /// <c>SearchCatGroupLink</c>.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : SearchCatGroupLinkRowIdx
        {
            #region variables
            /// <summary>
            /// Null means no restriction has been added yet. RestrictionAnd and RestrictionOr rely
            /// on this to adopt their first argument as is.
            /// </summary>
            private Restriction _restriction     = null;
            private OrderBy     _orderBy;
            #endregion

            #region Constructors
            /// <summary>
            /// Creates a new CustomSearch query object.
            /// </summary>
            public CustomSearch()
            {
                // Starts with an empty order-by that callers fill through the OrderBy property.
                // The property has no setter, so this instance is the one the query uses.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion

            /// <summary>
            /// A custom search has no key to stamp onto the row, unlike IdxSearchcatgrouplinkId.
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

            #region Public properties
            /// <summary>
            /// Gets and sets the restrictions for this objects query.
            /// </summary>
            /// <returns>All the restrictions associated with this object query.</returns>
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
            /// Gets the order by clause for this objects query.
            /// </summary>
            /// <returns>All columns to order by.</returns>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            #endregion

            #region Public methods
            /// <summary>
            /// Adds a restriction and'ed with any previous restrictions.
            /// </summary>
            /// <param name="rightHandSide">The restriction to add.</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is adopted unchanged. Later ones are combined with what is
                // already there, so calls A, B, C give (A and B) and C.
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
            /// Adds a restriction or'ed with any previous restrictions.
            /// </summary>
            /// <param name="rightHandSide">The restriction to add.</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Combines in call order without regrouping. RestrictionAnd(A), RestrictionOr(B)
                // and RestrictionAnd(C) give ((A or B) and C).
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
            #endregion Public methods
        }
        #endregion
	}
    #endregion SearchCatGroupLink rows class.

    #region SearchCatGroupLinkRecord Data Transfer Object
    /// <summary>
    /// Represents the fields in the a SearchCatGroupLink row.
    /// 
    /// This is only used by the CreateData methods in SearchCatGroupLinkRows.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class SearchCatGroupLinkRecordData
    {
        /// <summary>
        /// Plain public fields, one per column. The dates start at DateTime.MinValue, the same
        /// starting value the row class gives its date fields.
        /// </summary>
        public Int32 SearchcatgrouplinkId;
        public Int32 SearchCatId;
        public Int32 GroupId;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
    }
    #endregion SearchCatGroupLinkRecord Data Transfer Object
}
