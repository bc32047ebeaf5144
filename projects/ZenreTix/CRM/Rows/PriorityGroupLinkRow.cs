/*
 * Maps one row of a priority-to-group link table to an object that keeps a persisted copy and a
 * current copy of every column. This lets the row tell whether it is new or changed, and build the
 * column/value pairs for an insert or update. OnLoad fills the persisted copy from a reader and
 * then calls Reset to mirror it into the current copy. Property setters and the indexer change
 * only the current copy, and after a successful insert or update OnSavedAsync copies the current
 * values back to persisted. Nested index classes say which rows to fetch: one restricts on the
 * primary key, and CustomSearch carries a caller-built restriction and ordering. Each index passes
 * itself to the row it creates, so the row takes the index's table info.
 */
namespace ZenreTix.CRM.Rows
{
    using Microsoft.Extensions.DependencyInjection;

    using System;
    using System.Threading.Tasks;
    using Zomp.SyncMethodGenerator;

    using ZenreTix;
    using ZenreTix.CRM.Data;
    using ZenreTix.CRM.Tables;
    using SqlSupport = ZenreTix.Data.SQL;
    using ZenreTix.Util;
    using ZenreTix.Data;
    using ZenreTix.Exceptions;
    
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Each column has a _persisted field, holding what was last read from or saved to the
    /// database, and a _current field, holding the working value. IsNew, IsDirty,
    /// InnerFieldValuePairs, Reset and OnSavedAsync all work by comparing or copying between these
    /// two sets.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriorityGroupLinkRow : TableRowBase
    {
        // Backing up persisted data
        // --------------------------
        private PriorityGroupLinkTableInfo _tableInfo;
        /// <summary>
        /// Persisted copy of each column, written only by OnLoad, OnSavedAsync and SetRowAsNew. A
        /// primary key of 0 here is what marks the row as new.
        /// </summary>
        protected int _persistedPrioritygrouplinkId;
        protected int _persistedPriorityId;
        protected int _persistedGroupId;
                /// <summary>
                /// The two date columns start at DateTime.MinValue in both copies, so an untouched
                /// new row does not count as dirty.
                /// </summary>
                protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
                protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        // Current data
        // ------------
        protected int _currentPrioritygrouplinkId;
        /// <summary>
        /// Working copy of each column, read and written by the public properties and compared
        /// against the persisted copy to find changes.
        /// </summary>
        protected int _currentPriorityId;
        protected int _currentGroupId;
                protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
                protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        
        /// <summary>
        /// Gives name-based access to the same values as the typed properties, for callers that
        /// only know a column name as a string.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Matching ignores case and underscores, so "Priority_Id", "PRIORITYID" and
                // "priorityId" all normalize to "priorityid". Any name outside the eight listed
                // columns throws ArgumentException.
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "prioritygrouplinkid":
                                                return PrioritygrouplinkId;
                    
                    case "priorityid":
                                                return PriorityId;
                    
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
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "prioritygrouplinkid":
                        // The key can only change through SetPrimaryKey, an index's UpdateRow, or
                        // SetRowAsNew, never through name-based assignment.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    
                    case "priorityid":
                                                // This is an unboxing cast, so the boxed value must
                                                // be exactly an int: a boxed long or short throws
                                                // InvalidCastException. Likewise, updatedcount needs
                                                // a boxed short and the date columns a boxed
                                                // DateTime.
                                                PriorityId = (int)value;
                        return;
                    
                    case "groupid":
                                                GroupId = (int)value;
                        return;
                    
                    case "registered":
                                                Registered = (DateTime)value;
                        return;
                    
                    case "registeredassociateid":
                                                RegisteredAssociateId = (int)value;
                        return;
                    
                    case "updated":
                                                Updated = (DateTime)value;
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
        }

        /// <summary>
        /// Takes the same normalized names and exact-type casts as the indexer setter, and likewise
        /// rejects the primary key and unknown names.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                
                    case "prioritygrouplinkid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    
                    case "priorityid":
                                                PriorityId = (int)value;
                        return;
                    
                    case "groupid":
                                                GroupId = (int)value;
                        return;
                    
                    case "registered":
                                                Registered = (DateTime)value;
                        return;
                    
                    case "registeredassociateid":
                                                RegisteredAssociateId = (int)value;
                        return;
                    
                    case "updated":
                                                Updated = (DateTime)value;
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
        /// Returns the value last loaded or saved for a column, not the current edit. A null result
        /// means the field belongs to some other table.
        /// </summary>
        public override object GetPersistedFieldValue(SqlSupport.FieldInfo field)
        {
            // A loaded row accepts only fields from the very TableInfo instance it was read with.
            // A new row has no such instance yet, so it accepts any field whose parent passes
            // IsSameTable against its table.
            if((ReferenceEquals(field.Parent,  TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(TableInfo) && this.IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "prioritygrouplinkid":
                                                // Each column is gated by the read right from
                                                // _sentries. Without that right the caller gets the
                                                // type's default instead: 0, DateTime.MinValue, or
                                                // (short)0 for the count.
                                                return _sentries.FieldRight(_tableInfo.PrioritygrouplinkId).CanDo(EFieldRight.Read) ? _persistedPrioritygrouplinkId : (int)0;
                    

                    case "priorityid":
                                                return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(EFieldRight.Read) ? _persistedPriorityId : (int)0;
                    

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
                        throw new System.ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Reached only when the field's table does not match this row, as described above.
            return null;
        }

        /// <summary>
        /// Uses the same table match and read-right checks as GetPersistedFieldValue, so it returns
        /// true exactly when that method would return the real persisted value.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(SqlSupport.FieldInfo field)
        {
            if((ReferenceEquals(field.Parent,  TableInfo) && !this.IsNew) || (field.Parent.IsSameTable(TableInfo)  && this.IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    
                    case "prioritygrouplinkid":
                                                return _sentries.FieldRight(_tableInfo.PrioritygrouplinkId).CanDo(EFieldRight.Read);
                    
                    
                    case "priorityid":
                                                return _sentries.FieldRight(_tableInfo.PriorityId).CanDo(EFieldRight.Read);
                    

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
            // Unlike GetPersistedFieldValue, an unknown column name does not throw here; it falls
            // through the switch to false, as does a field from another table.
            return false;
        }
        #region Constructors

        /// <summary>
        /// When an index creates the row, the row uses that index's table info, which is what lets
        /// the index's restriction and the row's field lookups refer to the same instance. Without
        /// an index, the default table info from TablesInfo is used.
        /// </summary>
        internal protected PriorityGroupLinkRow(PriorityGroupLinkRowIdxBase idx) : base(idx)
        {      
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPriorityGroupLinkTableInfo();
            }
        }

        public static PriorityGroupLinkRow CreateNew()
        {
            // Goes through the class factory rather than new, passing no index, so the constructor
            // receives no index and falls back to the default table info.
            return (PriorityGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriorityGroupLinkRow));
        }

        #endregion Constructors

        #region The GetFromReader method
        
        /// <summary>
        /// Builds a row from the current reader position. If the reader has no value for the key
        /// column, the row is returned empty and IsNew stays true, for example when a joined row is
        /// absent.
        /// </summary>
        public static PriorityGroupLinkRow GetFromReader(SoDataReader reader, PriorityGroupLinkTableInfo tableInfo)
        {
            PriorityGroupLinkRow row = PriorityGroupLinkRow.CreateNew();
            if(reader[tableInfo.PrioritygrouplinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }
        
        #endregion The GetFromReader method

        #region The query methods

        /// <summary>
        /// The generator attribute produces a synchronous counterpart from this method; the work
        /// itself is done by the CustomSearch's own load.
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersionAttribute(OmitNullableDirective = true)]
        public static async Task<PriorityGroupLinkRow> GetFromCustomSearchAsync(PriorityGroupLinkRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default)
        {
            return await query.ToPriorityGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Loads synchronously through the CustomSearch, which passes itself into the new row
        /// before loading.
        /// </summary>
        public static PriorityGroupLinkRow GetFromCustomSearch(PriorityGroupLinkRow.CustomSearch query)
        {
            return query.ToPriorityGroupLinkRow();
        }

        public static async Task<PriorityGroupLinkRow> GetFromIdxPrioritygrouplinkIdAsync(int prioritygrouplinkId, System.Threading.CancellationToken cancellationToken = default)
        {
            // Wraps the key in a primary-key index whose restriction is "key = value", then loads
            // the matching row through it.
            PriorityGroupLinkRow.IdxPrioritygrouplinkId idx = new IdxPrioritygrouplinkId(prioritygrouplinkId);
            return await idx.ToPriorityGroupLinkRowAsync(cancellationToken);
        }

        #endregion The query methods

        #region Table Info methods
        
        /// <summary>
        /// Both properties return the table info chosen in the constructor or replaced by OnLoad.
        /// This one is typed for the base class, the next for the specific table.
        /// </summary>
        public override SqlSupport.TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        public PriorityGroupLinkTableInfo PriorityGroupLinkTableInfo
        {
            get { return _tableInfo; }
        }
        #endregion Table Info methods

        #region Defaults methods

        /// <summary>
        /// Default values come entirely from RowDefaulter, which receives this row and the chosen
        /// strategy.
        /// </summary>
        public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion Defaults methods

        #region ToString() method
        
        /// <summary>
        /// Example: a row with key 0 that has been edited prints "PriorityGroupLink [New] [Dirty]
        /// (0) ", with a trailing space. A loaded, unchanged row with key 17 prints
        /// "PriorityGroupLink (17) ".
        /// </summary>
        public override string ToString()
        {
            string s = "PriorityGroupLink ";
            if(this.IsNew)
                s += "[New] ";            
            if(this.IsDirty)
                s += "[Dirty] ";
            s += "(" + this.PrioritygrouplinkId.ToString() + ") ";
            return s;
        }
        #endregion ToString() method

        #region IsRowNew, IsDirty and SetRowAsNew methods

        protected override SqlSupport.Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Wraps the current key, not the persisted one, so it reflects a key set by
                // SetPrimaryKey or by an index's UpdateRow before saving.
                return ZenreTix.Data.S.Parameter(System.Convert.ToInt32(_currentPrioritygrouplinkId));
            }
        }

        protected override SqlSupport.FieldInfo InnerPrimaryKey
        {
            get
            {
                // Names the key column from this row's own table info, which matches the instance
                // that InnerPrimaryKeyValue and the indexes refer to.
                return _tableInfo.PrioritygrouplinkId;
            }
        }


        public override bool IsNew
        {
            get
            {
                // Only the persisted key is checked, so a new row stays new after SetPrimaryKey
                // assigns a current key, until OnSavedAsync copies it over after a successful
                // save.
                return _persistedPrioritygrouplinkId == 0;
            }
        }

        public override void SetRowAsNew()
        {
            // After this the two key copies differ (0 against -1), so IsDirty is true while IsNew
            // is true. The other columns keep their values and are written in full on the next
            // insert.
            _persistedPrioritygrouplinkId = 0;
            _currentPrioritygrouplinkId = -1;        }

        /// <summary>
        /// Indicates whether or not this data access object is dirty (i.e. has been modified) and therefore needs to be saved to the back-end.
        /// </summary>
        /// <value>True, if the data access object has been modified and false otherwise.</value>
        public override bool IsDirty
        {
            get
            {
                // A single differing column is enough. For example, with GroupId persisted as 3
                // and current as 5, and everything else equal, the row is dirty. Setting GroupId
                // back to 3 makes it clean again, because no separate change flag is kept.
                return  _currentPrioritygrouplinkId != _persistedPrioritygrouplinkId ||
                        _currentPriorityId != _persistedPriorityId ||
                        _currentGroupId != _persistedGroupId ||
                        _currentRegistered != _persistedRegistered ||
                        _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                        _currentUpdated != _persistedUpdated ||
                        _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                        _currentUpdatedCount != _persistedUpdatedCount;
            }
        }
        #endregion IsRowNew, IsDirty and SetRowAsNew methods

        #region The IsDirty and Save methods


        /// <summary>
        /// Builds the column/value list for the save statement. A new row sends every column; an
        /// existing row sends only the columns whose current value differs from the persisted one.
        /// </summary>
        protected override SqlSupport.ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                SqlSupport.ArgumentParameterCollection fieldValuePairs = new SqlSupport.ArgumentParameterCollection();
                if(IsNew)
                {
                    // The insert includes the current key as a value, which may be 0 or -1 unless
                    // SetPrimaryKey or an index has set it.
                    fieldValuePairs[_tableInfo.PrioritygrouplinkId] = ZenreTix.Data.S.Parameter(_currentPrioritygrouplinkId);
                    fieldValuePairs[_tableInfo.PriorityId] = ZenreTix.Data.S.Parameter(_currentPriorityId);
                    fieldValuePairs[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
                    fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    // The count column alone is wrapped with a second argument of true, both here
                    // and in the update branch below.
                    fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                } 
                else 
                {
                    // An update locates the row by its key, so a current key that differs from the
                    // persisted one is refused with an exception rather than sent.
                    if(_currentPrioritygrouplinkId != _persistedPrioritygrouplinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. PriorityGroupLink.PrioritygrouplinkId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Example: if only PriorityId changed, from 2 to 4, the collection holds one
                    // pair, PriorityId = 4. If nothing changed, the collection is empty.
                    if(_currentPriorityId != _persistedPriorityId)
                    {
                        fieldValuePairs[_tableInfo.PriorityId] = ZenreTix.Data.S.Parameter(_currentPriorityId);
                    }
                    if(_currentGroupId != _persistedGroupId)
                    {
                        fieldValuePairs[_tableInfo.GroupId] = ZenreTix.Data.S.Parameter(_currentGroupId);
                    }
                    if(_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = ZenreTix.Data.S.Parameter(_currentRegistered);
                    }
                    if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = ZenreTix.Data.S.Parameter(_currentRegisteredAssociateId);
                    }
                    if(_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = ZenreTix.Data.S.Parameter(_currentUpdated);
                    }
                    if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = ZenreTix.Data.S.Parameter(_currentUpdatedAssociateId);
                    }
                    if(_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = ZenreTix.Data.S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return fieldValuePairs;
            }    
        }

        #endregion The IsDirty and Save methods

        #region IDataAccessObject (in)dependent fields
                #region The Prioritygrouplinkid properties
        /// <summary>
        /// Get the value for Prioritygrouplinkid column, the ID/primary key of the table.
        /// </summary>
        public virtual int PrioritygrouplinkId
        {
            get
            {
                // The key has no setter here; it changes only through SetPrimaryKey, an index's
                // UpdateRow, SetRowAsNew, Reset or OnLoad.
                return _currentPrioritygrouplinkId;
            }
        }
        #endregion The Prioritygrouplinkid properties
                #region The Priorityid properties
        /// <summary>
        /// Get or set the value for Priorityid column.
        /// </summary>
        public virtual int PriorityId
        {
            get
            {
                return _currentPriorityId;
            }
            set
            {
                // The equality check only skips a redundant store. Whether the row is dirty is
                // worked out later by IsDirty from the two copies, not recorded here. The other
                // setters below follow the same pattern.
                if(_currentPriorityId != value)
                {
                    _currentPriorityId = value;
                }
            }
        }
        #endregion The Priorityid properties
                #region The Groupid properties
        /// <summary>
        /// Get or set the value for Groupid column.
        /// </summary>
        public virtual int GroupId
        {
            get
            {
                return _currentGroupId;
            }
            set
            {
                if(_currentGroupId != value)
                {
                    _currentGroupId = value;
                }
            }
        }
        #endregion The Groupid properties
                #region The Registered properties
        /// <summary>
        /// Get or set the value for Registered column.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get
            {
                return _currentRegistered;
            }
            set
            {
                if(_currentRegistered != value)
                {
                    _currentRegistered = value;
                }
            }
        }
        #endregion The Registered properties
                #region The Registeredassociateid properties
        /// <summary>
        /// Get or set the value for Registeredassociateid column.
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if(_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }
        #endregion The Registeredassociateid properties
                #region The Updated properties
        /// <summary>
        /// Get or set the value for Updated column.
        /// </summary>
        public virtual System.DateTime Updated
        {
            get
            {
                return _currentUpdated;
            }
            set
            {
                if(_currentUpdated != value)
                {
                    _currentUpdated = value;
                }
            }
        }
        #endregion The Updated properties
                #region The Updatedassociateid properties
        /// <summary>
        /// Get or set the value for Updatedassociateid column.
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if(_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }
        #endregion The Updatedassociateid properties
                #region The Updatedcount properties
        /// <summary>
        /// Get or set the value for Updatedcount column.
        /// </summary>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if(_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }
        #endregion The Updatedcount properties
        #endregion IDataAccessObject (in)dependent fields
        #region Reset methods

        /// <summary>
        /// Sets the current field values to the persisted field values.
        /// </summary>
        protected override void Reset()
        {
            // Copying every persisted value into the current copy undoes all edits, including any
            // change to the current key, and leaves IsDirty false.
            _currentPrioritygrouplinkId = _persistedPrioritygrouplinkId;
            _currentPriorityId = _persistedPriorityId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        #endregion Reset methods

        #region Load methods



        /// <summary>
        /// Loads the fields from the data reader.
        /// </summary>
        /// <param name="reader">The data reader to load the fields from.</param>
        /// <param name="tableInfo">The table info to load</param>
        protected override void OnLoad(SoDataReader reader, SqlSupport.TableInfo tableInfo)
        {
            // The table info passed in replaces the one chosen in the constructor. This is why,
            // for a loaded row, GetPersistedFieldValue then requires fields from exactly this
            // instance.
            _tableInfo = (PriorityGroupLinkTableInfo)tableInfo;
            // Each column is unboxed directly to its exact type, so the reader must give an int,
            // DateTime or short for these columns, or the cast throws.
            _persistedPrioritygrouplinkId = (int)reader[_tableInfo.PrioritygrouplinkId];
            _persistedPriorityId = (int)reader[_tableInfo.PriorityId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (System.DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset must follow the persisted assignments so the current copy matches them,
            // leaving the freshly loaded row not dirty and, when the key is nonzero, not new.
            Reset();
        }


        /// <summary>
        /// Sets the primary key value.
        /// </summary>
        /// <param name="primaryKey">Primary key value.</param>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set. The persisted key, and with it IsNew, changes only once
            // OnSavedAsync records a successful insert.
            _currentPrioritygrouplinkId = primaryKey;
        }      
        #endregion Load methods

        #region OnSaveAsync and OnSavedAsync methods

        protected override async Task OnSaveAsync(SqlSupport.BatchSave batchSave)
        {
            // Adds nothing of its own; all save preparation is left to the base class.
            await base.OnSaveAsync(batchSave);
        }



        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On a failed save both copies are left as they were, so the row keeps its pending
            // changes and can be saved again.
            if(bSucceeded)
            {
                // Only inserts and updates copy values across. Any other statement kind, such as a
                // delete, leaves the persisted copy untouched.
                if(SqlType == SqlSupport.SqlType.IsInsert || SqlType == SqlSupport.SqlType.IsUpdate)
                {
                    // After this copy the row is clean. After an insert it is also no longer new,
                    // provided the key assigned to the current copy is nonzero.
                    _persistedPrioritygrouplinkId = _currentPrioritygrouplinkId;
                    _persistedPriorityId = _currentPriorityId;
                    _persistedGroupId = _currentGroupId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }                
            }
            // The base class is notified last, after the persisted copy has been brought up to
            // date.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion OnSaveAsync and OnSavedAsync methods

        #region Validate method
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace a working value in
            // place. Persisted values are never touched here.
            rowValidator.ValidateField(ref _currentPrioritygrouplinkId, _tableInfo.PrioritygrouplinkId);
            rowValidator.ValidateField(ref _currentPriorityId, _tableInfo.PriorityId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }
        #endregion Validate method

        #region Idx classes
        #region IdxBase
        /// <summary>
        /// The base class for all indexes on the PriorityGroupLink table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriorityGroupLinkRowIdxBase : IdxBase<PriorityGroupLinkTableInfo>
        {
            /// <summary>
            /// Assigning an index to a PriorityGroupLinkRow variable runs a synchronous database
            /// load through ToPriorityGroupLinkRow. It is not a cheap conversion.
            /// </summary>
            public static implicit operator PriorityGroupLinkRow(PriorityGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPriorityGroupLinkRow();
            }

            /// <summary>
            /// In the same way, assigning an index to a PriorityGroupLinkRows variable runs a
            /// synchronous load of every matching row.
            /// </summary>
            public static implicit operator PriorityGroupLinkRows(PriorityGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPriorityGroupLinkRows();
            }

            /// <summary>
            /// Every index starts from the default table info; the rows it creates then pick that
            /// instance up in their constructor.
            /// </summary>
            protected PriorityGroupLinkRowIdxBase() : base(TablesInfo.GetPriorityGroupLinkTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public PriorityGroupLinkTableInfo PriorityGroupLinkTableInfo
            {
                // Returns the same object as the inherited TableInfo.
                get { return TableInfo; }
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriorityGroupLinkRow> ToPriorityGroupLinkRowAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                // Passing handler: null loads the row without a load handler.
                return await ToPriorityGroupLinkRowAsync(handler: null, cancellationToken);
            }

 
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriorityGroupLinkRow> ToPriorityGroupLinkRowAsync(ZenreTix.CRM.Rows.ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default)
            {
                // The factory receives this index, so the new row's constructor takes this index's
                // table info. RowLoadAsync then fetches the matching row and fills it.
                PriorityGroupLinkRow row = (PriorityGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriorityGroupLinkRow), this);
                
                // The row is returned even if nothing matched; in that case the caller can check
                // IsNew.
                await row.RowLoadAsync(handler, cancellationToken);

                return row;
            }


            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriorityGroupLinkRows> ToPriorityGroupLinkRowsAsync(System.Threading.CancellationToken cancellationToken = default)
            {
                return await ToPriorityGroupLinkRowsAsync(tableRowHandlerFactory: null, cancellationToken);
            }


            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<PriorityGroupLinkRows> ToPriorityGroupLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default)
            {
                // The collection is built around this index, so its load runs this index's
                // restriction and ordering.
                PriorityGroupLinkRows rows = new PriorityGroupLinkRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

                return rows;
            }

            public PriorityGroupLinkRow ToPriorityGroupLinkRow()
            {
                // Synchronous twin of the async overload above, again with no load handler.
                return ToPriorityGroupLinkRow(handler: null);
            }

    
            public PriorityGroupLinkRow ToPriorityGroupLinkRow(ZenreTix.CRM.Rows.ITableRowLoadHandler handler)
            {
                // Follows the same steps as the async version, using the blocking RowLoad.
                PriorityGroupLinkRow row = (PriorityGroupLinkRow)ZenreTix.Factory.ClassFactory.Create(typeof(PriorityGroupLinkRow), this);
                
                row.RowLoad(handler);

                return row;
            }


            public PriorityGroupLinkRows ToPriorityGroupLinkRows()
            {
                return ToPriorityGroupLinkRows(tableRowHandlerFactory: null);
            }


            public PriorityGroupLinkRows ToPriorityGroupLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Synchronous form of the rows load, creating the collection from this index in
                // the same way.
                PriorityGroupLinkRows rows = new PriorityGroupLinkRows(this);

                rows.RowsLoad(tableRowHandlerFactory);

                return rows;
            }


        }
        #endregion IdxBase

        #region Idx
        /// <summary>
        /// Common parent of the concrete index classes below; it adds only a protected constructor
        /// that chains to the base.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PriorityGroupLinkRowIdx : PriorityGroupLinkRow.PriorityGroupLinkRowIdxBase
        {
            protected PriorityGroupLinkRowIdx() : base()
            {
            }
        }
        #endregion Idx

        #region IdxPrioritygrouplinkId
        [ExcludeFromCodeCoverage]
        public class IdxPrioritygrouplinkId : PriorityGroupLinkRow.PriorityGroupLinkRowIdx
        {
            /// <summary>
            /// Key value that both the restriction and UpdateRow use.
            /// </summary>
            private int _prioritygrouplinkId;

            public IdxPrioritygrouplinkId(int prioritygrouplinkId)
            {
                _prioritygrouplinkId = prioritygrouplinkId;
            }

			/// <summary>
			/// Copies the searched key into the row's current key, so a row created through this
			/// index carries that key even before any data is read.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
            {
                PriorityGroupLinkRow row = (PriorityGroupLinkRow)baseRow;
                // Only the current key is written, so the row still counts as new until it is
                // loaded or saved.
                row._currentPrioritygrouplinkId = _prioritygrouplinkId;
            }

            #region InnerRestriction
            protected override SqlSupport.Restriction InnerRestriction
            {
                get 
                { 
                    // Built against this index's own TableInfo, the same instance that the rows it
                    // creates receive. Example: key 42 gives the restriction "PrioritygrouplinkId
                    // = 42".
                    return TableInfo.PrioritygrouplinkId.Equal(ZenreTix.Data.S.Parameter(_prioritygrouplinkId));
                }
            }
            #endregion InnerRestriction
        }
        #endregion IdxPrioritygrouplinkId

        #region CustomSearch class
        /// <summary>
        /// A class for dynamic (custom) search. Use this class when you need to customize the Restrictions and OrderBy 
        /// properties of a search.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PriorityGroupLinkRow.PriorityGroupLinkRowIdx
        {
            /// <summary>
            /// Starts as null, meaning no restriction has been given, until it is set directly or
            /// through RestrictionAnd or RestrictionOr.
            /// </summary>
            private SqlSupport.Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and exposed only through a getter, so callers add
            /// sort terms to this same instance.
            /// </summary>
            private SqlSupport.OrderBy _orderBy;

            /// <summary>
            /// CustomSearch constructor
            /// </summary>
            public CustomSearch() : base()
            {
                // Creating the OrderBy here means InnerOrderBy and OrderBy always return an
                // object, even when no sorting was requested.
                _orderBy = SqlSupport.PrivateSelect.CreateOrderBy();
            }


			/// <summary>
			/// Left empty because a custom search has no single key to copy into the rows it
			/// creates.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
            {
            }


            #region InnerRestriction, and InnerOrderBy
            /// <summary>
            /// Get (private) the Restriction (i.e. the criteria of the search).
            /// </summary>
            protected override SqlSupport.Restriction InnerRestriction
            {
                // Returns the same object as the public Restriction property; it is null if no
                // criteria were given.
                get {return _restriction;}
            }

            /// <summary>
            /// Get (private) the OrderBy information for the search.
            /// </summary>
            protected override SqlSupport.OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }
            #endregion InnerRestriction, and InnerOrderBy

            #region Restriction (get and set), and OrderBy (get)
            /// <summary>
            /// Get or set the Restriction (i.e. the criteria of the search).
            /// </summary>
            public SqlSupport.Restriction Restriction
            {
                // Assigning directly replaces any criteria combined earlier through RestrictionAnd
                // or RestrictionOr.
                get { return _restriction; }
                set
                {
                    _restriction = value;
                }
            }

            /// <summary>
            /// Get the OrderBy information for the search.
            /// </summary>
            public SqlSupport.OrderBy OrderBy
            {
                get { return _orderBy; }
            }
            #endregion Restriction (get and set), and OrderBy (get)

            #region RestrictionAnd, and RestrictionOr methods
            /// <summary>
            /// Performs a logical AND operation on the Restriction using the Restriction passed as a parameter - and updates the Restriction with the result.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to be AND'ed.</param>
            public void RestrictionAnd(SqlSupport.Restriction rightHandSide)
            {
                // The first restriction combined into an empty search is simply taken as the whole
                // criteria, so no combine call is made on a null value.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // Combines left to right. For example, RestrictionAnd(a), then RestrictionAnd(b),
                // then RestrictionOr(c) gives a.And(b).Or(c).
                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Performs a logical OR operation on the Restriction using the Restriction passed as a parameter - and updates the Restriction with the result.
            /// </summary>
            /// <param name="rightHandSide">The Restriction to be OR'ed.</param>
            public void RestrictionOr(SqlSupport.Restriction rightHandSide)
            {
                // Handles an empty search the same way as RestrictionAnd: the first restriction
                // becomes the whole criteria.
                if(_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }
                // The new criteria wraps everything combined so far, so a later RestrictionAnd
                // applies to the whole OR expression.
                _restriction = _restriction.Or(rightHandSide);
            }
            #endregion RestrictionAnd, and RestrictionOr methods
        }
        #endregion CustomSearch class

        #endregion Idx classes
    }

    /// <summary>
    /// Holds the same eight columns as public fields with no change tracking. The dates start at
    /// DateTime.MinValue, like the row's own date fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PriorityGroupLinkRecordData
    {
        public int PrioritygrouplinkId;
        public int PriorityId;
        public int GroupId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;
    }
}
