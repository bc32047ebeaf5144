/*
 * Holds one row of a table with eight columns, keeping each column twice: a persisted copy, as
 * last read by OnLoad or confirmed by a successful save, and a current copy that the properties
 * and the indexer edit. IsNew, IsDirty and InnerFieldValuePairs compare the two copies to decide
 * whether the row is new, whether it changed, and which columns an insert or update must carry.
 * Loading fills the persisted fields first, and Reset then copies them into the current ones.
 * After a successful insert or update, OnSavedAsync copies the current values back. The nested
 * index classes, a primary key lookup and a free-form search, supply the restriction used to load
 * rows and pass themselves to each row they create, so the row takes its table info from them. A
 * plain record class repeats the same eight columns as public fields.
 */
namespace ZenreTix.CRM.Rows
{
    #region Using Directives

    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix;
	using ZenreTix.CRM.Data;
	using ZenreTix.CRM.Exceptions;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;

    #endregion Using Directives

    [ExcludeFromCodeCoverage]
    public partial class SaleTypeCatGroupLinkRow : TableRowBase
    {
        #region Class Variables
        /// <summary>
        /// Table description used to name every column in reads, writes, parameters and field
        /// rights. The constructor takes it from the index, or falls back to the default table info
        /// when there is no index. OnLoad then replaces it with the table info the reader was read
        /// against.
        /// </summary>
        private SaleTypeCatGroupLinkTableInfo _tableInfo;

        /// <summary>
        /// Persisted values, written only by OnLoad, by a successful insert or update in
        /// OnSavedAsync, and for the key by SetRowAsNew. A persisted key of 0 is what makes IsNew
        /// true.
        /// </summary>
        protected int _persistedSaleTypeCatGroupLinkId;
        protected int _persistedSaleTypeCatId;
        protected int _persistedGroupId;
        /// <summary>
        /// Starts at DateTime.MinValue, which equals default(DateTime), so a fresh row's persisted
        /// and current dates match and do not count as dirty.
        /// </summary>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current values, edited through the properties, the indexer, InternalSetValue,
        /// SetPrimaryKey and an index's UpdateRow. Any mismatch with the persisted copy makes
        /// IsDirty true and puts that column into an update.
        /// </summary>
        protected int _currentSaleTypeCatGroupLinkId;
        protected int _currentSaleTypeCatId;
        protected int _currentGroupId;
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        #endregion Class Variables
/// <summary>
/// Handles getting of field data using the field name. Valid values are
/// SaleTypeCatGroupLinkId, SaleTypeCatId, GroupId, Registered, RegisteredAssociateId, 
/// Updated, UpdatedAssociateId, UpdatedCount
/// </summary>
/// <remarks>
/// If there is no such field name, an ArgumentException will be thrown.
/// </remarks>
/// <example>
/// <code>
/// row["SaleTypeCatId"] = (int?)42;
/// int saleTypeCatId= (int)row["SaleTypeCatId"];
/// </code>
/// </example>
/// <exception cref="System.ArgumentException"/>
/// <exception cref="System.InvalidCastException"/>
	public override object this[string fieldName]
	{
		get
		{
			// Normalises the name with an invariant lowercase and by removing underscores, so
			// "Sale_Type_Cat_Id", "SALETYPECATID" and "SaleTypeCatId" all reach the same case.
			// Returns the boxed current value, never the persisted one, and throws
			// ArgumentException for any other name.
			return fieldName.ToLowerInvariant().Replace("_", "") switch
			{
				"saletypecatgrouplinkid" => SaleTypeCatGroupLinkId,
				"saletypecatid" => SaleTypeCatId,
				"groupid" => GroupId,
				"registered" => Registered,
				"registeredassociateid" => RegisteredAssociateId,
				"updated" => Updated,
				"updatedassociateid" => UpdatedAssociateId,
				"updatedcount" => UpdatedCount,
				_ => throw new System.ArgumentException("Unknown field: " + fieldName),
			};
		}
		set
		{
			// Uses the same name normalisation as the getter, then unboxes the value to the
			// column's exact type. For example, a boxed long 42 sent for SaleTypeCatId throws
			// InvalidCastException, and a null throws NullReferenceException, because the language
			// cannot unbox null to a value type.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "saletypecatgrouplinkid":
					// The key cannot be assigned by name. It changes only through SetPrimaryKey,
					// SetRowAsNew, OnLoad or an index's UpdateRow.
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "saletypecatid":
					SaleTypeCatId = (int)value;
					return;
				case "groupid":
					GroupId = (int)value;
					return;
				case "registered":
					Registered = (System.DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (System.DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					// Needs a boxed short here: a boxed int 5 fails the cast even though 5 fits in
					// a short.
					UpdatedCount = (short)value;
					return;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName); 
			}
		}
	}
/// <summary>
/// This is just a setter.
/// </summary>
/// <exception cref="System.ArgumentException"/>
/// <exception cref="System.InvalidCastException"/>
        protected override void InternalSetValue(string fieldName, object value)
        {
			// Mirrors the indexer's setter case for case, including the key refusal and the
			// exact-type casts. A column added to or removed from one list has to be changed in
			// the other as well.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "saletypecatgrouplinkid":
					throw new SoException("It is not possible assign a value to the primary key.", true);
				case "saletypecatid":
					SaleTypeCatId = (int)value;
					return;
				case "groupid":
					GroupId = (int)value;
					return;
				case "registered":
					Registered = (System.DateTime)value;
					return;
				case "registeredassociateid":
					RegisteredAssociateId = (int)value;
					return;
				case "updated":
					Updated = (System.DateTime)value;
					return;
				case "updatedassociateid":
					UpdatedAssociateId = (int)value;
					return;
				case "updatedcount":
					UpdatedCount = (short)value;
					return;
				default:
					throw new System.ArgumentException("Unknown field: " + fieldName); 
			}
        }

		/// <summary>
		/// Gets the persisted value of a given field.
		/// </summary>
		/// <returns>The field value.</returns>
		/// <param name="field">Field.</param>
        public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
        {
            // A loaded row answers only for a field whose Parent compares equal with == to this
            // row's TableInfo, while a new row accepts any table for which IsSameTable holds. Any
            // other field returns null rather than throwing, so callers can tell a field from
            // another table apart from a value of this one.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "saletypecatgrouplinkid":
						// Each case returns the persisted value only when the field right allows
						// Read, and otherwise the type's zero. A hidden key therefore reads as 0,
						// the same as a real 0, so callers should check IsPersistedFieldValueKnown
						// first.
						return _sentries.FieldRight(_tableInfo.SaleTypeCatGroupLinkId).CanDo(EFieldRight.Read) ? _persistedSaleTypeCatGroupLinkId : 0;
					case "saletypecatid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read) ? _persistedSaleTypeCatId : 0;
					case "groupid":
						return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
					case "registered":
						// An unreadable date comes back as DateTime.MinValue, the same value an
						// unset date holds.
						return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
					case "registeredassociateid":
						return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated":
						return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
					case "updatedassociateid":
						return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount":
						// The (short)0 cast keeps the boxed result a short in both branches, so
						// callers can unbox it to short either way.
						return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					default:
						throw new System.ArgumentException("Unknown field: " + field.Name); 
				}
				
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// Determines whether the persisted field value is available. You should not try to access the persisted value of a field
		/// if this method returns <value>false</value>.
		/// </summary>
		/// <returns><c>true</c> if this instance is persisted field value known the specified field; otherwise, <c>false</c>.</returns>
		/// <param name="field">Field.</param>
        public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
        {
            // Applies the same table test as GetPersistedFieldValue, then answers with the Read
            // right of the named column alone.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "saletypecatgrouplinkid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatGroupLinkId).CanDo(EFieldRight.Read);
					case "saletypecatid":
						return _sentries.FieldRight(_tableInfo.SaleTypeCatId).CanDo(EFieldRight.Read);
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
            // A foreign table or an unknown field name ends here and yields false, whereas
            // GetPersistedFieldValue throws for an unknown name.
            return false;
        }

		/// <summary>
		/// Used to create new SaleTypeCatGroupLinkRow instances.
		/// </summary>
		/// <returns>A SaleTypeCatGroupLinkRow instance.</returns>
			public static SaleTypeCatGroupLinkRow CreateNew()
			{
				// Goes through ClassFactory with no constructor arguments, unlike the index path,
				// which passes the index itself.
				return (SaleTypeCatGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeCatGroupLinkRow));
			}

		/// <summary>
		/// Used to create a SaleTypeCatGroupLinkRow instance using a reader.
		/// </summary>
		/// <paramref name="reader"/> A SoDataReader instance.
		/// <returns>A SaleTypeCatGroupLinkRow instance.</returns>
		public static SaleTypeCatGroupLinkRow GetFromReader(SoDataReader reader, SaleTypeCatGroupLinkTableInfo tableInfo)
		{
			SaleTypeCatGroupLinkRow row = CreateNew();
			// When the reader's key column is null, no load is attempted. The caller then gets a
			// blank row with IsNew true and every field at zero or MinValue.
			if (reader[tableInfo.SaleTypeCatGroupLinkId] != null) 
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}

		/// <summary>
		/// The index, when given, decides which table info the row uses. With null, the default
		/// table info from TablesInfo is used.
		/// </summary>
		internal protected SaleTypeCatGroupLinkRow(SaleTypeCatGroupLinkRowIdxBase idx) : base(idx)
		{
			if(idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = TablesInfo.GetSaleTypeCatGroupLinkTableInfo();
			}
		}

		/// <summary>
		/// Used to create a SaleTypeCatGroupLinkRow instance, using a custom search.
		/// </summary>
		/// <paramref name="query"/> A CustomSearch instance.
		/// <returns>A SaleTypeCatGroupLinkRow instance.</returns>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<SaleTypeCatGroupLinkRow> GetFromCustomSearchAsync(SaleTypeCatGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
		{
			// Delegates entirely to the search object, whose Restriction and OrderBy decide which
			// row is loaded.
			return await query.ToSaleTypeCatGroupLinkRowAsync(cancellationToken);
		}

	
	
			public static async Task<SaleTypeCatGroupLinkRow> GetFromIdxSaleTypeCatGroupLinkIdAsync(int saleTypeCatGroupLinkId, CancellationToken cancellationToken = default)
			{
				// Wraps the key in an index whose restriction is key equality, then loads through
				// the same path as every other index.
				IdxSaleTypeCatGroupLinkId index = new IdxSaleTypeCatGroupLinkId(saleTypeCatGroupLinkId);
				return await index.ToSaleTypeCatGroupLinkRowAsync(cancellationToken);
			}


		public override TableInfo TableInfo => _tableInfo;

		public SaleTypeCatGroupLinkTableInfo SaleTypeCatGroupLinkTableInfo => _tableInfo;

		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

        /// <summary>
        /// For example, a row after SetRowAsNew has persisted key 0 and current key -1, so it
        /// prints "SaleTypeCatGroupLink [New] [Dirty] (-1) ", with a trailing space. A clean loaded
        /// row with key 12 prints "SaleTypeCatGroupLink (12) ".
        /// </summary>
        public override string ToString()
        {
            string ret = "SaleTypeCatGroupLink ";
            if (IsNew)
            {
                ret += "[New] ";
            }
            
            if (IsDirty)
            {
                ret += "[Dirty] ";
            }

            ret += "(" + SaleTypeCatGroupLinkId + ") ";

            return ret;
        }

        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current key, not the persisted one. Convert.ToInt32 on an int returns
                // it unchanged.
                return S.Parameter(System.Convert.ToInt32(_currentSaleTypeCatGroupLinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey => _tableInfo.SaleTypeCatGroupLinkId;


        public override bool IsNew
        {
            get
            {
	            // Depends only on the persisted key. A freshly built row has 0 and stays new until
	            // OnLoad reads a nonzero key or a successful insert copies one over.
	            return _persistedSaleTypeCatGroupLinkId == 0;
            }
        }

        public override void SetRowAsNew()
        {
			_persistedSaleTypeCatGroupLinkId = 0;
			// Setting the current key to -1 while the persisted key is 0 makes IsDirty true even
			// when no other column differs.
			_currentSaleTypeCatGroupLinkId = -1;
	        
        }


        public override bool IsDirty
        {
            get
            {
                // Compares all eight current and persisted pairs. The trailing false only closes
                // the chain of ORs and does not change the result.
                return _currentSaleTypeCatGroupLinkId != _persistedSaleTypeCatGroupLinkId ||
                       _currentSaleTypeCatId != _persistedSaleTypeCatId ||
                       _currentGroupId != _persistedGroupId ||
                       _currentRegistered != _persistedRegistered ||
                       _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                       _currentUpdated != _persistedUpdated ||
                       _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                       _currentUpdatedCount != _persistedUpdatedCount ||
                    false;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection res = new ArgumentParameterCollection();
                // A new row sends all eight columns, including the current key, whether or not
                // they changed.
                if (IsNew)
                {
                    res[_tableInfo.SaleTypeCatGroupLinkId] = S.Parameter(_currentSaleTypeCatGroupLinkId);
                    res[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
                    res[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    res[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    res[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    res[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    res[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    res[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update may not change the key, so a mismatch throws before any column is
                    // collected.
                    if (_currentSaleTypeCatGroupLinkId != _persistedSaleTypeCatGroupLinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SaleTypeCatGroupLink.SaleTypeCatGroupLinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    
                    // Only changed columns are added. For example, loading GroupId 5 and setting
                    // it to 7 yields a collection holding just GroupId = 7. An unchanged loaded
                    // row yields an empty collection.
                    if (_currentSaleTypeCatId != _persistedSaleTypeCatId)
                    {
                        res[_tableInfo.SaleTypeCatId] = S.Parameter(_currentSaleTypeCatId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        res[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        res[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        res[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        res[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        res[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        res[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return res;
            }
        }
		
		
		/// <remarks>read-only</remarks>
		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_SaleTypeCatGroupLinkId()']/*"/>
		public virtual int SaleTypeCatGroupLinkId
		{
			get
			{
				// Read-only here. The key is written by SetPrimaryKey, UpdateRow, SetRowAsNew and
				// Reset instead.
				return _currentSaleTypeCatGroupLinkId;
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_SaleTypeCatId()']/*"/>
		public virtual int SaleTypeCatId
		{
			get
			{
				return _currentSaleTypeCatId;
			}
			set
			{
				// Writes only when the value differs, so assigning the current value again is a
				// no-op. No notification is raised either way, and dirtiness is worked out later
				// by IsDirty.
				if (_currentSaleTypeCatId != value)
				{
					_currentSaleTypeCatId = value;
					
				}
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_GroupId()']/*"/>
		public virtual int GroupId
		{
			get
			{
				return _currentGroupId;
			}
			set
			{
				if (_currentGroupId != value)
				{
					_currentGroupId = value;
					
				}
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_Registered()']/*"/>
		public virtual System.DateTime Registered
		{
			get
			{
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					_currentRegistered = value;
					
				}
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_RegisteredAssociateId()']/*"/>
		public virtual int RegisteredAssociateId
		{
			get
			{
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					_currentRegisteredAssociateId = value;
					
				}
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_Updated()']/*"/>
		public virtual System.DateTime Updated
		{
			get
			{
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					_currentUpdated = value;
					
				}
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_UpdatedAssociateId()']/*"/>
		public virtual int UpdatedAssociateId
		{
			get
			{
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					_currentUpdatedAssociateId = value;
					
				}
			}
		}

		/// <include file="Include/CRM.Data.SaleTypeCatGroupLinkRow.xml" path="doc/member[@name='M:get_UpdatedCount()']/*"/>
		public virtual short UpdatedCount
		{
			get
			{
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					_currentUpdatedCount = value;
					
				}
			}
		}

        protected override void Reset()
        {
			// Throws away every pending edit, including a changed key, by copying the persisted
			// values over the current ones. Afterwards IsDirty is false.
			_currentSaleTypeCatGroupLinkId = _persistedSaleTypeCatGroupLinkId;
			_currentSaleTypeCatId = _persistedSaleTypeCatId;
			_currentGroupId = _persistedGroupId;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
	    }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Throws InvalidCastException when the caller passes table info of another type. The
            // unboxing casts below need the reader to yield exactly int, DateTime and short for
            // these columns.
            _tableInfo = (SaleTypeCatGroupLinkTableInfo)tableInfo;
			_persistedSaleTypeCatGroupLinkId = (int)reader[_tableInfo.SaleTypeCatGroupLinkId];
			_persistedSaleTypeCatId = (int)reader[_tableInfo.SaleTypeCatId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			// UpdatedCount must come back as a short. An int from the reader would fail this cast.
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
	        // Must follow the persisted reads, so that the current values equal the loaded ones
	        // and the row starts clean.
	        Reset();
        }

        protected override void SetPrimaryKey(int primaryKey)
        {
			// Changes only the current key. The persisted key catches up in OnSavedAsync after a
			// successful insert, so until then IsNew stays true and IsDirty is true.
			_currentSaleTypeCatGroupLinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
			await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // The copy runs only on success and only for inserts and updates. For any other
                // SqlType, or on failure, the persisted values are left as they were, so the row
                // keeps its pending changes.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
				    _persistedSaleTypeCatGroupLinkId = _currentSaleTypeCatGroupLinkId;
				    _persistedSaleTypeCatId = _currentSaleTypeCatId;
				    _persistedGroupId = _currentGroupId;
				    _persistedRegistered = _currentRegistered;
				    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				    _persistedUpdated = _currentUpdated;
				    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				    _persistedUpdatedCount = _currentUpdatedCount; 
                }
            }
			// Runs after the copy and whether or not the save succeeded. By then a successful
			// insert or update has left the row with IsDirty false.
			await base.OnSavedAsync(bSucceeded);
        }

		public override void Validate(RowValidator rowValidator)
		{
			// Each current field is passed by ref, so the validator may rewrite it in place.
			// Persisted fields are never validated.
			rowValidator.ValidateField(ref _currentSaleTypeCatGroupLinkId, _tableInfo.SaleTypeCatGroupLinkId);
			rowValidator.ValidateField(ref _currentSaleTypeCatId, _tableInfo.SaleTypeCatId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

		#region Class IdxBase
		[ExcludeFromCodeCoverage]
		public abstract partial class SaleTypeCatGroupLinkRowIdxBase : IdxBase<SaleTypeCatGroupLinkTableInfo>
		{
			/// <summary>
			/// Both conversions call the synchronous loaders, so a plain assignment from an index
			/// runs a database load.
			/// </summary>
			public static implicit operator SaleTypeCatGroupLinkRow(SaleTypeCatGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeCatGroupLinkRow();
			}

			public static implicit operator SaleTypeCatGroupLinkRows(SaleTypeCatGroupLinkRowIdxBase pThis)
			{
			    return pThis.ToSaleTypeCatGroupLinkRows();
			}

			/// <summary>
			/// Every index built on this base starts from the default table info, which the rows it
			/// creates then adopt.
			/// </summary>
			protected SaleTypeCatGroupLinkRowIdxBase()
				: base(TablesInfo.GetSaleTypeCatGroupLinkTableInfo())
			{
			}

			/// <summary>
			/// Returns the same object as the inherited TableInfo property.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.")]
			public SaleTypeCatGroupLinkTableInfo SaleTypeCatGroupLinkTableInfo 
			{
				get 
				{
					return TableInfo;
				}

			}
			
			
			
			/// <summary>
			/// Used to create a SaleTypeCatGroupLinkRow instance using an index.
			/// Useful when there is just 1 row in the table.
			/// </summary>
			/// <returns>A SaleTypeCatGroupLinkRow instance.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(
				OmitNullableDirective = true)]
			public async Task<SaleTypeCatGroupLinkRow> ToSaleTypeCatGroupLinkRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToSaleTypeCatGroupLinkRowAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Used to create a SaleTypeCatGroupLinkRow instance using an index.
			/// Useful when there is just 1 row in the table.
			/// </summary>
			/// <paramref name="handler"/>ITableRowLoadHandler instance.
			/// <returns>A SaleTypeCatGroupLinkRow instance.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(
				OmitNullableDirective = true)]
			public async Task<SaleTypeCatGroupLinkRow> ToSaleTypeCatGroupLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// Passes this index as the constructor argument, so the row takes its table info
				// from the index. RowLoadAsync then loads it using the index's restriction. The
				// handler may be null, as the overload above passes.
				SaleTypeCatGroupLinkRow row = (SaleTypeCatGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(SaleTypeCatGroupLinkRow), new object[] {this});
				await row.RowLoadAsync(handler, cancellationToken);
				
				return row;
			}
			
			/// <summary>
			/// Used to create a SaleTypeCatGroupLinkRows instance using an index.
			/// </summary>
			/// <returns>A SaleTypeCatGroupLinkRows instance.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(
				OmitNullableDirective = true)]
			public async Task<SaleTypeCatGroupLinkRows> ToSaleTypeCatGroupLinkRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToSaleTypeCatGroupLinkRowsAsync(null, cancellationToken);
			}
			
			/// <summary>
			/// Used to create a SaleTypeCatGroupLinkRows instance using an index.
			/// </summary>
			/// <paramref name="tableRowHandlerFactory"/>ITableRowLoadHandlerFactory instance.
			/// <returns>A SaleTypeCatGroupLinkRows instance.</returns>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(
				OmitNullableDirective = true)]
			public async Task<SaleTypeCatGroupLinkRows> ToSaleTypeCatGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				// The collection is built on this index and filled by RowsLoadAsync. A null
				// factory is what the overload above passes.
				SaleTypeCatGroupLinkRows rows = new SaleTypeCatGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				
				return rows;
			}

		}
		#endregion Class IdxBase
		
		#region Class SaleTypeCatGroupLinkRowIdx
		[ExcludeFromCodeCoverage]
		public abstract class SaleTypeCatGroupLinkRowIdx : SaleTypeCatGroupLinkRowIdxBase
		{
		
		}
		#endregion Class SaleTypeCatGroupLinkRowIdx
		
		#region Class IdxSaleTypeCatGroupLinkId
		[ExcludeFromCodeCoverage]
		public class IdxSaleTypeCatGroupLinkId : SaleTypeCatGroupLinkRowIdx
		{
			/// <summary>
			/// The key value is fixed at construction and is used both for the restriction and by
			/// UpdateRow.
			/// </summary>
			private int _saleTypeCatGroupLinkId;
			
			public IdxSaleTypeCatGroupLinkId(int saleTypeCatGroupLinkId) 
			{
				_saleTypeCatGroupLinkId = saleTypeCatGroupLinkId;
			}
			
			public override void UpdateRow(TableRowBase baseRow)
			{
				SaleTypeCatGroupLinkRow row = (SaleTypeCatGroupLinkRow)baseRow;
				// Writes only the current key, leaving the persisted key as it is, so a row that
				// was not loaded stays new but becomes dirty.
				row._currentSaleTypeCatGroupLinkId = _saleTypeCatGroupLinkId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					// The key becomes a query parameter, not literal SQL text.
					return TableInfo.SaleTypeCatGroupLinkId.Equal(S.Parameter(_saleTypeCatGroupLinkId));
				}
			}
		}
		#endregion Class IdxSaleTypeCatGroupLinkId
		
		#region Class CustomSearch
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : SaleTypeCatGroupLinkRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;
			
			public CustomSearch()
			{
				// Created empty here. Callers add sort columns through the read-only OrderBy
				// property.
				_orderBy = PrivateSelect.CreateOrderBy(); 
			}

			/// <summary>
			/// Left empty, because a free-form search has no single key value to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}


			protected override Restriction InnerRestriction
			{
				get
				{
					// Stays null until the Restriction setter, RestrictionAnd or RestrictionOr
					// assigns it.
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
			
			/// <summary>
			/// The new modifier hides the inherited member of the same name. Assigning it replaces
			/// any restriction that RestrictionAnd or RestrictionOr built up.
			/// </summary>
			new public ZenreTix.Data.SQL.Restriction Restriction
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
			/// Add a right hand side (aka Right) condition to your query. <para/>
			/// If there are no left hand side conditions (aka Left) both Left and Right will have the same value. <para/>
			/// If a Left has been specified they will be added together forming an expression like:
			/// (Left) And (Right)
			/// ~~~
			/// For example: <para/>
			/// query.RestrictionAnd(query.IsCompanyActive.Equal(true)) <para/>
			/// query.RestrictionAnd(query.IsPersonActive.Equal(true)) <para/>
			/// Will produce: <para/>
			/// "(convert(int, contact.active) = @p1/true) And (person.active = @p2/true)"
			/// </summary>
			/// <param name="rightHandSide">
			/// A <see cref="Restriction"/> the right hand side condition.
			/// Placed on the right hand side of the <c>AND</c> operand.
			/// </param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first call stores the condition as it is, and later calls wrap what is
				// already there. For example, RestrictionAnd(a), then RestrictionOr(b), then
				// RestrictionAnd(c) builds (a Or b) And c, grouping from left to right.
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
			/// Add a right hand side (aka Right) condition to your query. <para/>
			/// If there are no left hand side conditions (aka Left) both Left and Right will have the same value. <para/>
			/// If a Left has been specified they will be added together forming an expression like:
			/// (Left) Or (Right)
			/// ~~~
			/// For example: <para/>
			/// query.RestrictionOr(query.IsCompanyActive.Equal(true)) <para/>
			/// query.RestrictionOr(query.IsPersonActive.Equal(true)) <para/>
			/// Will produce: <para/>
			/// "(convert(int, contact.active) = @p1/true) Or (person.active = @p2/true)"
			/// </summary>
			/// <param name="rightHandSide">
			/// A <see cref="Restriction"/> the right hand side condition.
			/// Placed on the right hand side of the <c>OR</c> operand.
			/// </param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// Works the same way with Or. For example, RestrictionOr(a) then RestrictionOr(b)
				// gives a Or b, and a third call gives (a Or b) Or c.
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
		#endregion Class CustomSearch
	}

	/// <summary>
	/// Repeats the row's eight columns as plain public fields, with no persisted or current split
	/// and no field rights. The dates start at DateTime.MinValue, as in the row class.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class SaleTypeCatGroupLinkRecordData
	{
		public int  SaleTypeCatGroupLinkId;
		public int  SaleTypeCatId;
		public int  GroupId;
		public System.DateTime Registered = System.DateTime.MinValue;
		public int  RegisteredAssociateId;
		public System.DateTime Updated = System.DateTime.MinValue;
		public int  UpdatedAssociateId;
		public short  UpdatedCount;
	}
}
