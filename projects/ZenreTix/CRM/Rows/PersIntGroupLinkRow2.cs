using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using System.Threading;
using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;
using Zomp.SyncMethodGenerator;
using ZenreTix.Exceptions;
using ZenreTix.IO;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// PersIntGroupLinkRow.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class PersIntGroupLinkRow : TableRowBase
    {
        private ZenreTix.CRM.Data.PersIntGroupLinkTableInfo _tableInfo;

        #region Previous values

        /// <summary>
        /// The previous value of the primary key field.
        /// </summary>
        protected Int32 _persistedPersintgrouplinkId;
        /// <summary>
        /// The previous value of the <see cref="PersIntId"/> field.
        /// </summary>
        protected Int32 _persistedPersIntId;
        /// <summary>
        /// The previous value of the <see cref="GroupId"/> field.
        /// </summary>
        protected Int32 _persistedGroupId;
        /// <summary>
        /// The previous value of the <see cref="RegisteredAssociateId"/> field.
        /// </summary>
        protected Int32 _persistedRegisteredAssociateId;
        /// <summary>
        /// The previous value of the <see cref="UpdatedAssociateId"/> field.
        /// </summary>
        protected Int32 _persistedUpdatedAssociateId;
        /// <summary>
        /// The previous value of the <see cref="UpdatedCount"/> field.
        /// </summary>
        protected Int16 _persistedUpdatedCount;
        #endregion

        #region Current values

        protected Int32 _currentPersintgrouplinkId;
        protected Int32 _currentPersIntId;
        protected Int32 _currentGroupId;
        protected Int32 _currentRegisteredAssociateId;
        protected Int32 _currentUpdatedAssociateId;
        protected Int16 _currentUpdatedCount;
        #endregion

        /// <summary>
        /// Gets or sets the field with the specified name in this row.
        /// </summary>
        /// <param name="fieldName">The name of the field.</param>
        public override object this[string fieldName]
        {
            get
            {
                
                // Lower-casing and removing underscores lets "Group_Id", "GROUPID" and "groupId"
                // all reach the same case.
                string normalizedFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (normalizedFieldName)
                {
                    case "persintgrouplinkid":
                        return PersintgrouplinkId;
                    case "persintid":
                        return PersIntId;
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
				
                string normalizedFieldName = fieldName.ToLowerInvariant().Replace("_", "");
                switch (normalizedFieldName)
                {
                    case "persintgrouplinkid":
                        // The key is only set through SetPrimaryKey or an index's UpdateRow, never
                        // by name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "persintid":
                        // The cast is an unboxing, so the value must already be a boxed Int32; a
                        // boxed long or short throws InvalidCastException.
                        PersIntId = (System.Int32) value;
                        break;
                    case "groupid":
                        GroupId = (System.Int32) value;
                        break;
                    case "registered":
                        Registered = (System.DateTime) value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (System.Int32) value;
                        break;
                    case "updated":
                        Updated = (System.DateTime) value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (System.Int32) value;
                        break;
                    case "updatedcount":
                        UpdatedCount = (System.Int16) value;
                        break;
                    default:

						throw new ArgumentException("Unknown field: " + fieldName);
                }
 
            }
        }

        /// <summary>
        /// Same name mapping and casts as the indexer setter; keep the two switches in step when a
        /// field is added.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            string normalizedFieldName = fieldName.ToLowerInvariant().Replace("_", "");
            switch (normalizedFieldName)
            {
                case "persintgrouplinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "persintid":
                    PersIntId = (System.Int32) value;
                    break;
                case "groupid":
                    GroupId = (System.Int32) value;
                    break;
                case "registered":
                    Registered = (System.DateTime) value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (System.Int32) value;
                    break;
                case "updated":
                    Updated = (System.DateTime) value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (System.Int32) value;
                    break;
                case "updatedcount":
                    UpdatedCount = (System.Int16) value;
                    break;
                default:

					throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

		/// <summary>
		/// Gets the persisted value for the field. If the row is a new row (<see cref="TableRowBase.IsNew"/> is true) or the field right for this field is below edit, null will be returned.
		/// </summary>
		/// <param name="field">The field to get the persisted value for.</param>
        /// <remarks>IMPORTANT: The value can be outdated, because the row could have been serialized.</remarks>
        /// <seealso cref="TableRowBase.TableRowPersisted"/>
        /// <seealso cref="TableRowBase.TableRowChanged"/>
        /// <seealso cref="TableRowBase.IsPersistedFieldValueKnown"/>
        /// <exception cref="ArgumentException">
        /// The field is unknown for this row.
        /// </exception>
        public override object? GetPersistedFieldValue(FieldInfo field)
        {
            // The reference check applies to loaded rows, the looser same-table check to new rows;
            // a field from any other table yields null instead of throwing.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "persintgrouplinkid":
                        // A field without read right reports 0 rather than the stored value, so a
                        // caller cannot tell an unreadable field from a stored 0; use
                        // IsPersistedFieldValueKnown to tell them apart.
                        return this._sentries.FieldRight(_tableInfo.PersintgrouplinkId).CanDo(EFieldRight.Read) ? _persistedPersintgrouplinkId : 0;
                    case "persintid":
                        return this._sentries.FieldRight(_tableInfo.PersIntId).CanDo(EFieldRight.Read) ? _persistedPersIntId : 0;
                    case "groupid":
                        return this._sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                    case "registered":
                        // Unreadable date fields report DateTime.MinValue, the same value an unset
                        // date holds.
                        return this._sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return this._sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return this._sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return this._sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The cast keeps the boxed type Int16, matching the readable case, so
                        // callers unboxing to short do not fail.
                        return this._sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (Int16) 0;
                    default:

						        // Only reached for a field of this table whose name matches no
						        // case here.
						        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }

		/// <summary>
		/// Determines whether the persisted value for the field is known. 
		/// A value will be known when:
		/// <list type="bullet">
		/// <item><term>the row is persisted</term></item>
		/// <item><term><see cref="TableRowBase.TableRowChanged"/> is called</term></item>
		/// <item><term>The persisted value is set (e.g. in the constructor)</term></item>
		/// </list>
		/// The value must also be readable by the current user.
		/// </summary>
		/// <param name="field">Field to be checked.</param>
		/// <returns>
        /// If true, the value can be retrieved with <see cref="TableRowBase.GetPersistedFieldValue"/>, if false the value is unknown.
        /// </returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields they answer for.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "persintgrouplinkid":
                        return _sentries.FieldRight(_tableInfo.PersintgrouplinkId).CanDo(EFieldRight.Read);
                    case "persintid":
                        return _sentries.FieldRight(_tableInfo.PersIntId).CanDo(EFieldRight.Read);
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
                    default:
						            // An unknown name falls through to false here, where
						            // GetPersistedFieldValue throws instead.
						            break;
                }
            }
            return false;
        }

		
		#region Previous values

        /// <summary>
        /// The previous value for the <see cref="Registered" /> field.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        /// <summary>
        /// The previous value for the <see cref="Updated" /> field.
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
		#endregion

		#region Current values

        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;
		#endregion

#region Constructors and factory methods

        /// <summary>
        /// Initializes a new instance of the <see cref="PersIntGroupLinkRow"/> class, setting <see cref="TableRowBase.IsNew"/> to true.
        /// Before <see cref="TableRowBase.Save"/> is called
        /// at least all non default properties must be set. Call <see cref="CreateNew"/> to create an instance.
        /// </summary>
        protected internal PersIntGroupLinkRow(PersIntGroupLinkRowIdxBase? idx)
            : base(idx)
        {
            // With an index the row shares its table info; without one it takes the shared table
            // info from TablesInfo.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPersIntGroupLinkTableInfo();
            }
        }

        /// <summary>
        /// Creates a new instance of the <see>PersIntGroupLinkRow</see> class. ALWAYS use this method to create an instance of the class, never the constructor.
        /// </summary>
        /// <remarks>
        /// ALWAYS use this method to create an instance of the class, never the constructor.
        /// </remarks>
        public static PersIntGroupLinkRow CreateNew()
        {
            return (PersIntGroupLinkRow)ClassFactory.Create(typeof(PersIntGroupLinkRow));
        }

        /// <summary>
        /// Gets an instance of the <see>PersIntGroupLinkRow</see> class for the current select or null if no row was found.
        /// </summary>
        /// <param name="reader">The SQL <see cref="SoDataReader"/> reader, currently positioned on the row to load.</param>
        /// <param name="tableInfo">The table info.</param>
        public static PersIntGroupLinkRow? GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.PersIntGroupLinkTableInfo tableInfo)
        {
            PersIntGroupLinkRow row = PersIntGroupLinkRow.CreateNew();
            // The key column decides if the reader holds a row; when it does not, a new, unloaded
            // row is still returned, not null.
            if (reader[tableInfo.PersintgrouplinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Gets a PersIntGroupLinkRow instance from this custom search. 
        /// </summary>
        /// <param name="query">The custom search instance.</param>
        /// <param name="cancellationToken">The CancellationToken to use or null.</param>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<PersIntGroupLinkRow?> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPersIntGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets an instance of the <see>PersIntGroupLinkRow</see> class from a PersIntGroupLinkTableInfo.IdxPersintgrouplinkId.
        /// </summary>
        /// <param name="persintgrouplinkId">The value of the field PersintgrouplinkId for the row</param>
        /// <returns>The row or null if the row is not found in the database</returns>
        public static async Task<PersIntGroupLinkRow?> GetFromIdxPersintgrouplinkIdAsync(Int32 persintgrouplinkId, CancellationToken cancellationToken = default)
        {
            IdxPersintgrouplinkId idx = new IdxPersintgrouplinkId(persintgrouplinkId);
            return await idx.ToPersIntGroupLinkRowAsync(cancellationToken);
        }
#endregion

        /// <summary>
        /// Returns the table info chosen in the constructor, or the one given to the last OnLoad.
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>
        /// Gets an instance of the corresponding table info class for this table, providing typed access to the fields of the table.
        /// </summary>
        /// <returns>A table info instance.</returns>
        public ZenreTix.CRM.Data.PersIntGroupLinkTableInfo PersIntGroupLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)

        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Gets a string representation of this instance.
        /// </summary>
        /// <returns>A string specifying <see cref="TableRowBase.IsNew"/> and <see cref="TableRowBase.IsDirty"/> states in addition to the primary key.</returns>
        public override string ToString()
        {
            string tmpString = "PersIntGroupLink ";
            if (IsNew)
            {
                tmpString += "[New] ";
            }
            if (IsDirty)
            {
                tmpString += "[Dirty] ";
            }
            // A new row shows -1 here once SetRowAsNew has run, or 0 before that.
            tmpString += "(" + (PersintgrouplinkId) + ") ";
            
            return tmpString;
        }

        #region Primary key methods

        protected override ZenreTix.Data.SQL.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key is wrapped as an SQL parameter, for use as the WHERE value of update and
                // delete.
                return S.Parameter(System.Convert.ToInt32(_currentPersintgrouplinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.PersintgrouplinkId;
            }
        }

        /// <summary>
        /// Gets a bool that tells if the row is a new row.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is the only sign of a new row; after a successful insert
                // OnSavedAsync copies the assigned key in, and the row stops being new.
                return _persistedPersintgrouplinkId == 0;
            }
        }

        /// <summary>
        /// Sets the row as new.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedPersintgrouplinkId = 0;
            // Current -1 against persisted 0 makes IsDirty true, so a row reset to new is always
            // saved again.
            _currentPersintgrouplinkId = -1;
        }
        #endregion

        /// <summary>
        /// Gets a bool that tells if the row is a dirty.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Compares every field, key included, so a key changed by SetPrimaryKey or
                // UpdateRow also counts as a change.
                return (_currentPersintgrouplinkId != _persistedPersintgrouplinkId ||
                _currentPersIntId != _persistedPersIntId ||
                _currentGroupId != _persistedGroupId ||
                _currentRegistered != _persistedRegistered ||
                _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                _currentUpdated != _persistedUpdated ||
                _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                _currentUpdatedCount != _persistedUpdatedCount);
             }  
        }

	    #region Update methods

        /// <summary>
        /// Gets a collection of field-value pairs, used in an INSERT or UPDATE SQL statement
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection valuePairs = new ArgumentParameterCollection();
                if (IsNew)
                {
                    // An insert writes every column, the current key included.
                    valuePairs[_tableInfo.PersintgrouplinkId] = S.Parameter(_currentPersintgrouplinkId);
                    valuePairs[_tableInfo.PersIntId] = S.Parameter(_currentPersIntId);
                    valuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    valuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    valuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount alone is passed with a second argument true, both on insert and
                    // on update.
                    valuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                    return valuePairs;
                }
                else
                {
                    // An update is keyed on the persisted id, so a differing current id cannot be
                    // written and is refused.
                    if (_currentPersintgrouplinkId != _persistedPersintgrouplinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. " + "PersIntGroupLink" + "." + "PersintgrouplinkId" + ") should be the same for an SQL UPDATE command!", true);
                    }
                    // Only changed columns go into the UPDATE; if nothing changed the collection
                    // is empty.
                    if (_currentPersIntId != _persistedPersIntId)
                    {
                        valuePairs[_tableInfo.PersIntId] = S.Parameter(_currentPersIntId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        valuePairs[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        valuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        valuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        valuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        valuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        valuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                    return valuePairs;
                }
            }
        }
        #endregion

        #region Column value properties

        /// <summary>
        /// Gets the PersintgrouplinkId.
        /// </summary>
        public virtual Int32 PersintgrouplinkId
		{
			get
			{
				return _currentPersintgrouplinkId;
			}
		}

        /// <summary>
        /// Gets or sets the PersIntId.
        /// </summary>
        public virtual Int32 PersIntId
        {
            get
            {
                return _currentPersIntId;
            }
            set
            {
                // The equality check has no further effect; change is found by comparing with the
                // persisted value, not by a flag.
                if (_currentPersIntId != value)
                {
                    _currentPersIntId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the GroupId.
        /// </summary>
        public virtual Int32 GroupId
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
        /// Gets or sets the Registered, may return DateTime.MinValue.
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
        /// Gets or sets the RegisteredAssociateId.
        /// </summary>
        public virtual Int32 RegisteredAssociateId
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
        /// Gets or sets the Updated, may return DateTime.MinValue.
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
        /// Gets or sets the UpdatedAssociateId.
        /// </summary>
        public virtual Int32 UpdatedAssociateId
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
        /// Gets or sets the UpdatedCount.
        /// </summary>
        public virtual Int16 UpdatedCount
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

        /// <summary>
        /// Resets the values in the row to the original persisted row values.
        /// </summary>
        protected override void Reset()
        {
            // Makes the current values equal the persisted ones, so afterwards IsDirty is false.
            _currentPersintgrouplinkId = _persistedPersintgrouplinkId;
            _currentPersIntId = _persistedPersIntId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }


        #region Events

        /// <summary>
        /// Called right after the <see cref="Load(ZenreTix.Data.SoDataReader, TableInfo)" /> method is finished.
        /// </summary>
        /// <param name="reader">The reader used to get the row data from the database.</param>
        /// <param name="tableInfo">The table info object containing info on the loaded row, except for additional information in the row.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info is replaced by the one used for the read, which may be an alias of
            // the same table.
            _tableInfo = (ZenreTix.CRM.Data.PersIntGroupLinkTableInfo)tableInfo;
            // Each unboxing cast needs the exact column type; a DBNull or a differently typed
            // value throws InvalidCastException.
            _persistedPersintgrouplinkId = (System.Int32)reader[_tableInfo.PersintgrouplinkId];
            _persistedPersIntId = (System.Int32)reader[_tableInfo.PersIntId];
            _persistedGroupId = (System.Int32)reader[_tableInfo.GroupId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (System.Int32)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (System.Int32)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (System.Int16)reader[_tableInfo.UpdatedCount];

            // After a load the current values match what was read, so the row starts clean.
            Reset();
        }

		#endregion

        /// <summary>
        /// Sets the primary key, after an insert. Should only be used by the framework.
        /// </summary>
        /// <param name="primaryKey">The primary key.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key follows in OnSavedAsync, so until
            // then IsNew stays true.
            _currentPersintgrouplinkId = primaryKey;
        }
        

		#region Save/saved methods

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates copy values across; after any other statement the
                // persisted values stay as they were.
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    // Copying the current values makes persisted match current, so IsDirty is
                    // false and IsNew false after the save.
                    _persistedPersintgrouplinkId = _currentPersintgrouplinkId;
                    _persistedPersIntId = _currentPersIntId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base call comes after the copy, so code it runs already sees the saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion

        #region Validation
        /// <summary>
        /// Called Before the validation will take place so that we can populate fields and/or
        /// update the current state of the row before the validation.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference so the validator may change the current values before
            // the save.
            rowValidator.ValidateField(ref _currentPersintgrouplinkId, _tableInfo.PersintgrouplinkId);
            rowValidator.ValidateField(ref _currentPersIntId, _tableInfo.PersIntId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            
        }
        #endregion

        /// <summary>
        /// Gets a PersIntGroupLinkRow instance from this custom search (or the IdCache). 
        /// </summary>
        /// <param name="query">The custom search instance.</param>
        public static PersIntGroupLinkRow? GetFromCustomSearch(CustomSearch query)
        {
            return query.ToPersIntGroupLinkRow();
        }

		#region IdxBase class

		
		/// <summary>
		/// IdxBase derived class for table <b>PersIntGroupLink </b>.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PersIntGroupLinkRowIdxBase : IdxBase<ZenreTix.CRM.Data.PersIntGroupLinkTableInfo>
        {
            public static implicit operator PersIntGroupLinkRow(PersIntGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPersIntGroupLinkRow();
            }

            public static implicit operator PersIntGroupLinkRows(PersIntGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPersIntGroupLinkRows();
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="PersIntGroupLinkRowIdxBase" /> class.
            /// </summary>
            protected PersIntGroupLinkRowIdxBase()
                : base (TablesInfo.GetPersIntGroupLinkTableInfo())
            {}

            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.PersIntGroupLinkTableInfo PersIntGroupLinkTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
             /// Returns a PersIntGroupLinkRow (in class instance).
             /// </summary>
             /// <param name="cancellationToken">The CancellationToken to use or null.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntGroupLinkRow?> ToPersIntGroupLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToPersIntGroupLinkRowAsync(null, cancellationToken);
            }

            /// <summary> 
            /// Returns a PersIntGroupLinkRow (in class instance).
            /// </summary>
            /// <param name="handler">The <see cref="ITableRowLoadHandler" /> that should be used. Default null.</param>
            /// <param name="cancellationToken">The CancellationToken to use or null.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntGroupLinkRow?> ToPersIntGroupLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The index is handed to the constructor, so the row takes its table info and,
                // through UpdateRow, its key.
                PersIntGroupLinkRow row = (PersIntGroupLinkRow)ClassFactory.Create(typeof(PersIntGroupLinkRow), new object[1] {this});
                // The row is returned even when nothing matched; check IsNew to learn if a record
                // was found.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
             /// Returns a PersIntGroupLinkRows.
             /// </summary>
             /// <param name="cancellationToken">The CancellationToken to use or null.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntGroupLinkRows> ToPersIntGroupLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToPersIntGroupLinkRowsAsync((ITableRowLoadHandlerFactory?)null, cancellationToken);
            }

            /// <summary>
			/// Returns a PersIntGroupLinkRows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The <see cref="ITableRowLoadHandlerFactory"/> that should be used. Default null.</param>
            /// <param name="cancellationToken">The CancellationToken to use or null.</param>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PersIntGroupLinkRows> ToPersIntGroupLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The rows collection keeps this index and uses its restriction and order when
                // loading.
                PersIntGroupLinkRows rows = new PersIntGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary> 
            /// Returns a PersIntGroupLinkRow (in class instance).
            /// </summary>
            public PersIntGroupLinkRow? ToPersIntGroupLinkRow()
            {
                return ToPersIntGroupLinkRow(null);
            }

            /// <summary> 
            /// Returns a PersIntGroupLinkRow (in class instance).
            /// </summary>
            /// <param name="handler">The <see cref="ITableRowLoadHandler" /> that should be used.</param>
            public PersIntGroupLinkRow? ToPersIntGroupLinkRow(ITableRowLoadHandler? handler)
            {
                // Sync twin of the async load; the same rules apply for a match that is not found.
                PersIntGroupLinkRow row = (PersIntGroupLinkRow)ClassFactory.Create(typeof(PersIntGroupLinkRow), new object[1] {this});
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Returns a PersIntGroupLinkRows.
            /// </summary>
            public PersIntGroupLinkRows ToPersIntGroupLinkRows()
            {
                return ToPersIntGroupLinkRows(null);
            }

            /// <summary>
			/// Returns a PersIntGroupLinkRows.
			/// </summary>
			/// <param name="tableRowHandlerFactory">The <see cref="ITableRowLoadHandlerFactory"/> that should be used.</param>
            public PersIntGroupLinkRows ToPersIntGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                PersIntGroupLinkRows rows = new PersIntGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        [ExcludeFromCodeCoverage]
        public abstract class PersIntGroupLinkRowIdx : PersIntGroupLinkRowIdxBase
        {
			protected PersIntGroupLinkRowIdx()
                : base()
            {}
        }

		#endregion

		#region Idx

		
		#region IdxPersintgrouplinkId class

		/// <summary>
        /// <see cref="IdxBase"/> derived class for SQL restrictions on table PersIntGroupLink using index for field PersintgrouplinkId.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPersintgrouplinkId : PersIntGroupLinkRowIdx
		{
            private Int32 _persintgrouplinkId;

			/// <summary>
			/// Initializes a new instance of the <see>IdxPersintgrouplinkId</see> class.
			/// </summary>
            public IdxPersintgrouplinkId(Int32 persintgrouplinkId)
                : base()
            {
                _persintgrouplinkId = persintgrouplinkId;
            }

            /// <summary>
            /// Gives the row the key searched for, so a row loaded through this index carries that
            /// id.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PersIntGroupLinkRow)baseRow)._currentPersintgrouplinkId = _persintgrouplinkId;
            }
            
            protected override ZenreTix.Data.SQL.Restriction InnerRestriction
            {
                get
                {
                    // The restriction is built on each read, from the id given to the constructor.
                    return TableInfo.PersintgrouplinkId.Equal(S.Parameter(_persintgrouplinkId));
                }
            }
		}

		#endregion

		#endregion

		#region CustomSearch

        
		#region CustomSearch class

		/// <summary>
		/// IdxBase derived class for SQL restrictions on table PersIntGroupLink.
		/// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PersIntGroupLinkRowIdx
		{
			/// <summary>
			/// Null means no restriction, so a search left that way is not narrowed by this class.
			/// </summary>
			private Restriction? _restriction;
            private OrderBy _orderBy;

			public CustomSearch()
                : base()
			{
				_orderBy = PrivateSelect.CreateOrderBy();
			}

            /// <summary>
            /// Left empty: a free search has no single key to copy into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
              
            }

			protected override Restriction? InnerRestriction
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

				
            /// <summary>
            /// Gets or sets the restriction.
            /// </summary>
            public Restriction? Restriction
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
            /// Gets the OrderBy object for this instance.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

			/// <summary>
			/// And operator. Combines the current restriction
			/// with the given one.
			/// </summary>
			/// <param name="rightHandSide">This restriction will be used to update the current object.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
                // The first restriction added is taken as it is, with nothing to combine it with.
                if (_restriction == null)
				{
					_restriction = rightHandSide;
					return ;
				}

				// Each call wraps the whole earlier restriction, so And then Or gives (a AND b) OR
				// c.
				_restriction = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Or operator. Combines the current restriction
			/// with the given one.
			/// </summary>
			/// <param name="rightHandSide">This restriction will be used to update the current object.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
                if (_restriction == null)
				{
					_restriction = rightHandSide;
					return ;
				}

				_restriction = _restriction.Or(rightHandSide);
			}
		}

		#endregion
		#endregion
	}
}
