using System;
using System.IO;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.Factory;
using ZenreTix.Exceptions;
using ZenreTix.Rows;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Rows;
namespace ZenreTix.CRM.Rows
{
    // Row for talbe: StakeholderRoleGroupLink
    /// <summary>
    /// A StakeholderRoleGroupLinkRow is responsible for storing the data (row) of
    /// the <code>StakeholderRoleGroupLink</code> type in the ZenreTix system.
    /// In addition to that this class works as a shortcut to using the various static
    /// classes when defining a class of this type (e.g. STable).
    /// </summary>
    /// <remarks>
    /// This class stores both the original (persisted) and the changed (potentially
    /// unsaved) data. This means that you can modify any of the fields
    /// (represented by properties) and then save the data by using one of
    /// the various <code>SaveXX</code> methods provided by this class.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class StakeholderRoleGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// The strongly typed type info for this row type.
        /// </summary>
        private StakeholderRoleGroupLinkTableInfo _tableInfo;

        #region Fields
        /*
         * The original (persisted) values for the
         * parameters associated with the table
         */
        protected int _persistedStakeholderRoleGroupLinkId;
        protected int _persistedStakeholderRoleId;
        protected int _persistedGroupId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /*
         * Current values for the parameters associated
         * with the table
         */
        protected int _currentStakeholderRoleGroupLinkId;
        protected int _currentStakeholderRoleId;
        protected int _currentGroupId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        #endregion

        /// <summary>
        /// We implement this indexer so that we can
        /// set and get specific values from this instance.
        /// </summary>
        /// <param name="fieldName">The name of the field</param>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match ignoring case and underscores, so "Group_Id" and "GROUPID"
                // both reach GroupId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "stakeholderrolegrouplinkid":
                        return StakeholderRoleGroupLinkId;
                    case "stakeholderroleid":
                        return StakeholderRoleId;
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

                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "stakeholderrolegrouplinkid":
                        // The key can change only through SetPrimaryKey, loading or an index,
                        // never through the indexer.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "stakeholderroleid":
                        // The cast is an unboxing cast, so the value must be boxed as exactly int;
                        // a long or a boxed short throws InvalidCastException, as does null.
                        StakeholderRoleId = (int)value;
                        break;
                    case "groupid":
                        GroupId = (int)value;
                        break;
                    case "registered":
                        Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (System.DateTime)value;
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
        /// Mirrors the indexer setter case for case; a field added to one switch must be added to
        /// the other.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "stakeholderrolegrouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "stakeholderroleid":
                    StakeholderRoleId = (int)value;
                    break;
                case "groupid":
                    GroupId = (int)value;
                    break;
                case "registered":
                    Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (System.DateTime)value;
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

        /// <summary>
        /// Returns the persisted value for the given field.
        /// </summary>
        /// <param name="field">The field that should be updated.</param>
        /// <returns>
        /// Will return the currently persisted value for the
        /// given field, or null if the value could not be found.
        /// </returns>
        override public object GetPersistedFieldValue(FieldInfo field)
        {
            // An existing row accepts only a field whose Parent is this exact TableInfo instance,
            // while a new row accepts any TableInfo for the same table; a field from another table
            // returns null.
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "stakeholderrolegrouplinkid":
                        // Without READ right the persisted value is hidden and the type's default
                        // is returned, 0 for ints and DateTime.MinValue for dates, so a caller
                        // cannot tell a hidden value from a stored default.
                        return _sentries.FieldRight(_tableInfo.StakeholderRoleGroupLinkId).CanDo(EFieldRight.Read) ? _persistedStakeholderRoleGroupLinkId : (int)0;
                    case "stakeholderroleid":
                        return _sentries.FieldRight(_tableInfo.StakeholderRoleId).CanDo(EFieldRight.Read) ? _persistedStakeholderRoleId : (int)0;
                    case "groupid":
                        return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : (int)0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : (int)0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : (int)0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            return null;
        }

        /// <summary>
        /// Returns whether the persisted value for the given field has been loaded.
        /// </summary>
        /// <param name="field">The field that should be checked.</param>
        /// <returns>
        /// Will return <code>true</code> if the persisted value for the field given
        /// has been loaded, <code>false</code> otherwise.
        /// </returns>
        override public bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a value counts as known only
            // when that method would return the real persisted value.
            if (((object)field.Parent == (object)TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "stakeholderrolegrouplinkid":
                        return _sentries.FieldRight(_tableInfo.StakeholderRoleGroupLinkId).CanDo(EFieldRight.Read);
                    case "stakeholderroleid":
                        return _sentries.FieldRight(_tableInfo.StakeholderRoleId).CanDo(EFieldRight.Read);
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
                        // An unknown field name falls out of the switch and returns false here,
                        // where GetPersistedFieldValue throws instead.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }

            return false;
        }



        #region Manual Code(Fileds)

        /// <summary>
        /// The date fields start at DateTime.MinValue, so on a new row current and persisted dates
        /// are equal and dates alone do not make it dirty.
        /// </summary>
        protected DateTime _persistedRegistered = System.DateTime.MinValue;
        protected DateTime _persistedUpdated = System.DateTime.MinValue;

        protected DateTime _currentRegistered = System.DateTime.MinValue;
        protected DateTime _currentUpdated = System.DateTime.MinValue;

        #endregion

		/// <summary>
		/// This class represents the constructors which
		/// are resposible for initiating this Row.
		/// The user will not use this class directly, but rather
		/// use the other static methods defined on this Type,
		/// or his own methods.
		/// </summary>
		protected internal StakeholderRoleGroupLinkRow(StakeholderRoleGroupLinkRowIdxBase idx) : base(idx)
		{
			// With no index the table info comes from the shared lookup; with an index the row
			// reuses the index's table info so both refer to the same instance, which the Parent
			// test in GetPersistedFieldValue relies on.
			if (idx == null)
			{
				_tableInfo = TablesInfo.GetStakeholderRoleGroupLinkTableInfo();
			}
			else
			{
				_tableInfo = idx.TableInfo;
			}
		}

        /// <summary>
        /// Creates a new row of the StakeholderRoleGroupLink type.
        /// </summary>
		public static StakeholderRoleGroupLinkRow CreateNew()
		{
		    return ClassFactory.Create<StakeholderRoleGroupLinkRow>();
		}

        /// <summary>
        /// Creates a new instance of this row and initializes it with
        /// the data from the given reader.
        /// </summary>
		public static StakeholderRoleGroupLinkRow GetFromReader(SoDataReader reader, StakeholderRoleGroupLinkTableInfo tableInfo)
		{
		    var row = CreateNew();
            // A null key column means the reader holds no row for this table, and the row is
            // returned unloaded, so it stays new with all fields at their defaults.
            if (reader[tableInfo.StakeholderRoleGroupLinkId] != null)
			{
				row.Load(reader, tableInfo);
			}
		    return row;
		}

        /// <summary>
        /// Gets the first matching row that follows the idx/indices
        /// specified by this query.
        /// </summary>
        /// <param name="query">The idx you are using.</param>
        /// <returns>Returns an instance of this row with the data read from the first
        /// row (sorted by the Primary unless you specify your own sort order), or null if
        /// no row matches the idx.</returns>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<StakeholderRoleGroupLinkRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToStakeholderRoleGroupLinkRowAsync(cancellationToken);
        }


		/// <summary>
		/// Gets the row that follows the idx/indices
		/// specified by this query.
		/// </summary>
		/// <param name="stakeholderRoleGroupLinkId">The primary key.</param>
		/// <returns>
		/// Returns an instance of this row with the data read from the database
		/// or null if no row with the given primary key exists.
		/// </returns>
        public static async System.Threading.Tasks.Task<StakeholderRoleGroupLinkRow> GetFromIdxStakeholderRoleGroupLinkIdAsync(int stakeholderRoleGroupLinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            var query = new IdxStakeholderRoleGroupLinkId(stakeholderRoleGroupLinkId);
            return await query.ToStakeholderRoleGroupLinkRowAsync(cancellationToken);
        }


        #region Rows

        public override ZenreTix.Data.SQL.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Returns the typed StakeholderRoleGroupLink TableInfo object associated with this row.
        /// </summary>
        public StakeholderRoleGroupLinkTableInfo StakeholderRoleGroupLinkTableInfo
        {
            get { return _tableInfo; }
        }

        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns the rows type and primary key value.
        /// </summary>
        /// <returns>A string representation of this row.</returns>
        override public string ToString()
        {
            // set string
            string text = "StakeholderRoleGroupLink ";

            // conditions
            if (IsNew) text += "[New] ";
            if (IsDirty) text += "[Dirty] ";

            // append primary key
            text += "(" + StakeholderRoleGroupLinkId + ") ";

			return text;
        }

        /// <summary>
        /// Represents the primary key for this row.
        /// </summary>
		override protected Parameter InnerPrimaryKeyValue
		{
			get
			{
				// The parameter uses the current key, so after SetRowAsNew and before a key is
				// assigned it carries -1.
				return ZenreTix.Data.S.Parameter(Convert.ToInt32(_currentStakeholderRoleGroupLinkId));
			}
		}

        /// <summary>
        /// Returns the primary key associated with this row.
        /// </summary>
		override protected FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.StakeholderRoleGroupLinkId; }
		}

        /// <summary>
        /// Returns whether this row is new or not
        /// </summary>
        /// <returns>Will return <code>true</code> if this row is new, otherwise <code>false</code></returns>
		public override bool IsNew
		{
			// A row counts as new only while the persisted key is 0, so a key of 0 read from the
			// database would make a loaded row look new and be saved by insert.
			get { return _persistedStakeholderRoleGroupLinkId == 0; }
		}

        /// <summary>
        /// Sets this instance to represent a new row, even when this instance
        /// was loaded by using one of the Load(), CreateAndLoad() etc. methods.
        /// After calling this method, calling Save() will cause the row to be
        /// inserted into the database by using the IdentityGenerator.
        /// </summary>
		public override void SetRowAsNew()
		{
			_persistedStakeholderRoleGroupLinkId = 0;
			// The current key is set to -1 rather than 0 so that it differs from the persisted 0,
			// which keeps IsDirty true and marks the key as not yet assigned until SetPrimaryKey
			// stores the generated value.
			_currentStakeholderRoleGroupLinkId = -1;
		}

		/// <summary>
		/// Returns whether any properties on this object has been changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
                // Compares every field, so setting a field back to its persisted value clears the
                // change without a separate flag.
                return	_currentStakeholderRoleGroupLinkId != _persistedStakeholderRoleGroupLinkId ||
                    	_currentStakeholderRoleId != _persistedStakeholderRoleId ||
                    	_currentGroupId != _persistedGroupId ||
                    	_currentRegistered != _persistedRegistered ||
                    	_currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    	_currentUpdated != _persistedUpdated ||
                    	_currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    	_currentUpdatedCount != _persistedUpdatedCount;
			}
		}

        /// <summary>
        /// Builds an ArgumentList containing all the field value pairs
        /// that for example can be used by the BatchSave.ExecuteInsert method.
        /// </summary>
		override protected ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argList = new ArgumentParameterCollection();

				if (IsNew)
				{
					// For a new row every field is sent, including the current key, because the
					// insert has no persisted values to compare against.
					argList[_tableInfo.StakeholderRoleGroupLinkId] = ZenreTix.Data.S.Parameter(_currentStakeholderRoleGroupLinkId);
					argList[_tableInfo.StakeholderRoleId] = ZenreTix.Data.S.Parameter(_currentStakeholderRoleId);
					argList[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
					argList[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					argList[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					argList[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					argList[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					// UpdatedCount is the only parameter built with the extra true argument, both
					// here and in the update branch below, so any new field of the same kind must
					// be handled the same way.
					argList[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
				}
				else
				{
					if	(_currentStakeholderRoleGroupLinkId != _persistedStakeholderRoleGroupLinkId)
                    {
                        // An update must address the row by its persisted key, so a current key
                        // that differs would update a different row; the only code that sets the
                        // current key outside loading is SetPrimaryKey, SetRowAsNew and an index's
                        // UpdateRow.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. StakeholderRoleGroupLink.StakeholderRoleGroupLinkId) should be the same for an SQL UPDATE command!" , true);
                    }

					// On update only fields whose current value differs from the persisted value
					// are sent; with no changes the list is empty.
					if	(_currentStakeholderRoleId != _persistedStakeholderRoleId)
					{
						argList[_tableInfo.StakeholderRoleId] = ZenreTix.Data.S.Parameter(_currentStakeholderRoleId);
					}

					if	(_currentGroupId != _persistedGroupId)
					{
						argList[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
					}

					if	(_currentRegistered != _persistedRegistered)
					{
						argList[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
					}

					if	(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
					{
						argList[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
					}

					if	(_currentUpdated != _persistedUpdated)
					{
						argList[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
					}

					if	(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
					{
						argList[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
					}

					if	(_currentUpdatedCount != _persistedUpdatedCount)
					{
						argList[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
					}
				}

				return argList;
			}
		}
		#endregion

        #region Properties

		/// <summary>
		/// Gets the StakeholderRoleGroupLinkId value.
		/// </summary>
        public virtual int StakeholderRoleGroupLinkId
        {
            get { return _currentStakeholderRoleGroupLinkId; }
        }

		/// <summary>
		/// Gets or sets the StakeholderRoleId value.
		/// </summary>
        public virtual int StakeholderRoleId
        {
            get
            {
                return _currentStakeholderRoleId;
            }
            set
            {
                // Because dirtiness is computed from current against persisted values, this setter
                // keeps no change flag; the same holds for the other setters.
                if (_currentStakeholderRoleId != value)
                {
                    _currentStakeholderRoleId = value;
                }
            }
        }

		/// <summary>
		/// Gets or sets the GroupId value.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the Registered value.
		/// </summary>
        public virtual DateTime Registered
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

		/// <summary>
		/// Gets or sets the RegisteredAssociateId value.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the Updated value.
		/// </summary>
        public virtual DateTime Updated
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

		/// <summary>
		/// Gets or sets the UpdatedAssociateId value.
		/// </summary>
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

		/// <summary>
		/// Gets or sets the UpdatedCount value.
		/// </summary>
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

        #endregion

        #region Row Methods

        /// <summary>
        /// Resets all fields of this instance to the last persisted version
        /// of the data, you most call this method if you have made changes
        /// that you later want to discard again.
        /// </summary>
        override protected void Reset()
        {
            _currentStakeholderRoleGroupLinkId = _persistedStakeholderRoleGroupLinkId;
            _currentStakeholderRoleId = _persistedStakeholderRoleId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

		/// <summary>
		/// This method is called when the row should load the values 
		/// of the database fields (or reader fields should I say).
		/// </summary>
		override protected void OnLoad(SoDataReader reader, ZenreTix.Data.SQL.TableInfo tableInfo)
		{	
			// The passed table info replaces the one set in the constructor, and the cast throws
			// if it is not for this table.
			_tableInfo = (StakeholderRoleGroupLinkTableInfo)tableInfo;
			// Each unboxing cast needs the reader to return exactly that type; a DBNull or a wider
			// numeric type throws InvalidCastException.
			_persistedStakeholderRoleGroupLinkId = (int)reader[_tableInfo.StakeholderRoleGroupLinkId];
			_persistedStakeholderRoleId = (int)reader[_tableInfo.StakeholderRoleId];
			_persistedGroupId = (int)reader[_tableInfo.GroupId];
			_persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

			// Copies the loaded values into the current fields so a freshly loaded row is not
			// dirty.
			Reset();
		}

		/// <summary>
		/// This method sets the primary key.
		/// </summary>
		override protected void SetPrimaryKey(int primaryKey)
		{
			_currentStakeholderRoleGroupLinkId = primaryKey;
		}

		/// <summary>
		/// An internal method that resets the persisted fiels to reflect 
		/// the changes done using <code>Save</code>(). Not meant
		/// to be called outside the scope of this instance.
		/// </summary>
		override protected async System.Threading.Tasks.Task OnSaveAsync(ZenreTix.Data.SQL.BatchSave batchSave)
		{
            await base.OnSaveAsync(batchSave);
		}

        /// <summary>
        /// An internal method that resets the persisted fiels to reflect
        /// the changes done using <code>Save</code>(). Not meant
        /// to be called outside the scope of this instance.
        /// </summary>
        override protected async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates copy current values into persisted ones; for any other
                // statement type, or a failed save, the persisted values stay as they were and the
                // row remains dirty.
                if(SqlType == ZenreTix.Data.SQL.SqlType.IsInsert || SqlType == ZenreTix.Data.SQL.SqlType.IsUpdate)
                {
                    _persistedStakeholderRoleGroupLinkId = _currentStakeholderRoleGroupLinkId;
                    _persistedStakeholderRoleId = _currentStakeholderRoleId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base call runs after the persisted values are updated, so code it triggers sees
            // the row as saved.
            await base.OnSavedAsync(bSucceeded);
        }

		/// <summary>
		/// Validates various aspects about this row and calls various callbacks 
		/// which allow you to plugin validation for yourself.
		/// </summary>
		/// <param name="rowValidator">The validator that takes care of the validation.</param>
		override public void Validate(RowValidator rowValidator)
		{
			// Fields are passed by reference, so the validator can change the current values it
			// checks, including the key.
			rowValidator.ValidateField(ref _currentStakeholderRoleGroupLinkId, _tableInfo.StakeholderRoleGroupLinkId);
			rowValidator.ValidateField(ref _currentStakeholderRoleId, _tableInfo.StakeholderRoleId);
			rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
		}

        #endregion

    	/// <summary>
        /// Provides a way to search for specific rows.
        /// Use this to retrieve the row described by the
        /// idx you have chosen.
        /// </summary>
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public abstract class StakeholderRoleGroupLinkRowIdxBase : IdxBase<StakeholderRoleGroupLinkTableInfo>
    	{
    	    public static implicit operator StakeholderRoleGroupLinkRow(StakeholderRoleGroupLinkRowIdxBase pThis)
    	    {
    	        return pThis.ToStakeholderRoleGroupLinkRow();
    	    }

    	    public static implicit operator StakeholderRoleGroupLinkRows(StakeholderRoleGroupLinkRowIdxBase pThis)
    	    {
    	        return pThis.ToStakeholderRoleGroupLinkRows();
    	    }

    		/// <summary>
    		/// Creates an instance of this class, this is the only constructor
    		/// that is accessible by the public.
    		/// </summary>
    		protected StakeholderRoleGroupLinkRowIdxBase() : base(TablesInfo.GetStakeholderRoleGroupLinkTableInfo())
    		{
    		}

    		/// <summary>
    		/// The typed TableInfo for the StakeholderRoleGroupLink table.
    		/// Use this to retrieve the row described by the idx you have chosen.
    		/// </summary>
    		[System.Obsolete("Use the inherited TableInfo property instead.", false)]
    		public StakeholderRoleGroupLinkTableInfo StakeholderRoleGroupLinkTableInfo
    		{
    			get { return TableInfo; }
    		}

            /// <summary>
            /// Loads a specific row that follows the idx/indices
            /// specified by this query.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<StakeholderRoleGroupLinkRow> ToStakeholderRoleGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToStakeholderRoleGroupLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Loads a specific row that follows the idx/indices
            /// specified by this query.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<StakeholderRoleGroupLinkRow> ToStakeholderRoleGroupLinkRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The factory receives this index as the constructor argument, so the row uses
                // this index's table info.
                var row = (StakeholderRoleGroupLinkRow)ClassFactory.Create(typeof(StakeholderRoleGroupLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

			/// <summary>
			/// Loads all the rows that follows the idx/indices
			/// specified by this query.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<StakeholderRoleGroupLinkRows> ToStakeholderRoleGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
			{
                return await ToStakeholderRoleGroupLinkRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Loads all the rows that follows the idx/indices
			/// specified by this query.
			/// </summary>
			[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
			public async System.Threading.Tasks.Task<StakeholderRoleGroupLinkRows> ToStakeholderRoleGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
			{
                var rows = new StakeholderRoleGroupLinkRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}

            /// <summary>
            /// Loads a specific row that follows the idx/indices
            /// specified by this query.
            /// </summary>
            public StakeholderRoleGroupLinkRow ToStakeholderRoleGroupLinkRow()
            {
                return ToStakeholderRoleGroupLinkRow(null);
            }

            /// <summary>
            /// Loads a specific row that follows the idx/indices
            /// specified by this query.
            /// </summary>
            public StakeholderRoleGroupLinkRow ToStakeholderRoleGroupLinkRow(ITableRowLoadHandler handler)
            {
                var row = (StakeholderRoleGroupLinkRow)ClassFactory.Create(typeof(StakeholderRoleGroupLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }
  
			/// <summary>
			/// Loads all the rows that follows the idx/indices
			/// specified by this query.
			/// </summary>
			public StakeholderRoleGroupLinkRows ToStakeholderRoleGroupLinkRows()
            {
                return ToStakeholderRoleGroupLinkRows(null);
			}

			/// <summary>
			/// Loads all the rows that follows the idx/indices
			/// specified by this query.
			/// </summary>
			public StakeholderRoleGroupLinkRows ToStakeholderRoleGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
                var rows = new StakeholderRoleGroupLinkRows(this);
				rows.RowsLoad(tableRowHandlerFactory);
				return rows;
			}
    	}

        /// <summary>
        /// This base class for idxs defines some of the most basic behavior such as a default
        /// implementation for UpdateRow which should suffice for most idxs.  The
        /// sole purpose of this class is to:
        /// <list type="number" >
        /// <item>Prevent acceess from outside the data layer.</item>
        /// <item>Avoid copying the same code over and over.</item>
        /// </list>
        /// </summary>
    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public abstract class StakeholderRoleGroupLinkRowIdx : StakeholderRoleGroupLinkRowIdxBase
    	{
            /// <summary>
            /// Protected so that only classes in this assembly can derive.
            /// </summary>
    		protected StakeholderRoleGroupLinkRowIdx() : base()
    		{
    		}
    	}

    	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    	public class IdxStakeholderRoleGroupLinkId : StakeholderRoleGroupLinkRowIdx
    	{
    		/// <summary>
    		/// The primary key value.
    		/// </summary>
    		private int _stakeholderRoleGroupLinkId;

    		/// <summary>
    		/// Constructs this index.
    		/// </summary>
    		public IdxStakeholderRoleGroupLinkId(int stakeholderRoleGroupLinkId) : base()
    		{
    			_stakeholderRoleGroupLinkId = stakeholderRoleGroupLinkId;
    		}

    		/// <summary>
    		/// We use this method to update all the values this object wants to identify a row, then we
    		/// either Load the instance or use the default implementation of Query to retrieve the data
    		/// from the row.
    		/// </summary>
            /// <param name="baseRow">This must be the same instance of the <code>TableRowBase</code> which you passed to the reader's constructor.</param>
    		override public void UpdateRow(TableRowBase baseRow)
    		{
    			StakeholderRoleGroupLinkRow row = (StakeholderRoleGroupLinkRow)baseRow;

    			// Only the current key is set, so the row stays new and is not dirty for other
    			// fields until it is loaded.
    			row._currentStakeholderRoleGroupLinkId = _stakeholderRoleGroupLinkId;
    		}

            /// <summary>
            /// The restriction clause for this instance.
            /// </summary>
            override protected ZenreTix.Data.SQL.Restriction InnerRestriction
    		{
    			get
    			{
    				return TableInfo.StakeholderRoleGroupLinkId.Equal(ZenreTix.Data.S.Parameter(_stakeholderRoleGroupLinkId));
    			}
    		}
    	}

        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : StakeholderRoleGroupLinkRowIdx
        {
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
                : base()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// A custom search has no single key to write into the row, so this does nothing.
            /// </summary>
            public override void UpdateRow(TableRowBase row) { }

            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                // Null until a restriction is set or added.
                get { return _restriction; }
            }

            protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary> Settable Restriction (WHERE clause) </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            /// <summary> Readonly OrderBy object to add ordering to the search </summary>
            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Adds 'rightHandSide' to the current Restriction (if any) using an AND
            /// </summary>
            /// <param name="rightHandSide">The restriction to add</param>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                // The first restriction added is stored as is; later ones are combined with the
                // existing one, so a mix of And and Or calls nests from left to right.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Adds 'rightHandSide' to the current Restriction (if any) using an OR
            /// </summary>
            /// <param name="rightHandSide">The restriction to add</param>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }

	}
}
