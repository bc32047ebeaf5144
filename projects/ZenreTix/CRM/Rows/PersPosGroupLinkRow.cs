/*
 * Represents one record of the PersPosGroupLink table as a row object that keeps two copies of
 * every column: the values last read from or saved to the database, and the current values that
 * callers edit. Loading fills the persisted copy and then copies it into the current one.
 * Comparing the two copies decides IsDirty, and a row counts as new while its persisted key is
 * zero. On save, the current values become parameters, and a successful insert or update copies
 * them back into the persisted set. Nested index classes describe a lookup by key or a custom
 * search and build loaded rows or row collections from it.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix;
using ZenreTix.Core.Legacy;
using ZenreTix.Cloner;
using ZenreTix.CRM;
using ZenreTix.CRM.Internal;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Types;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Typed row for this table. Each column has a persisted field and a current field, and only
    /// the current fields change through the public properties.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersPosGroupLinkRow : TableRowBase
    {
        /// <summary>
        /// Typed table description. It comes from the index passed to the constructor, or from
        /// TablesInfo when there is none, and OnLoad replaces it with the table info it is given.
        /// </summary>
        private PersPosGroupLinkTableInfo _tableInfo;

        /// <summary>
        /// Persisted values reflect the database as last loaded or saved. A zero key here is what
        /// makes IsNew true.
        /// </summary>
        protected int _persistedPersposgrouplinkId;
        protected int _persistedPersPosId;
        protected int _persistedGroupId;
        protected int _persistedRegisteredAssociateId;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current values are edited through the properties. IsDirty compares them with the
        /// persisted fields above.
        /// </summary>
        protected int _currentPersposgrouplinkId;
        protected int _currentPersPosId;
        protected int _currentGroupId;
        protected int _currentRegisteredAssociateId;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>
        /// Access by column name for generic code. The name is lowercased and stripped of
        /// underscores first, so "Group_Id", "GROUPID" and "groupid" all reach the same case.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "persposgrouplinkid": return this.PersposgrouplinkId;
                    case "persposid": return this.PersPosId;
                    case "groupid": return this.GroupId;
                    case "registered": return this.Registered;
                    case "registeredassociateid": return this.RegisteredAssociateId;
                    case "updated": return this.Updated;
                    case "updatedassociateid": return this.UpdatedAssociateId;
                    case "updatedcount": return this.UpdatedCount;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // The casts unbox, so the boxed value must be exactly the column type: a boxed long
            // for "persposid" or an int for "updatedcount" throws InvalidCastException. The
            // primary key can never be set this way.
            set
            {
                switch(fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "persposgrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "persposid": this.PersPosId = (int)value; break;
                    case "groupid": this.GroupId = (int)value; break;
                    case "registered": this.Registered = (DateTime)value; break;
                    case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                    case "updated": this.Updated = (DateTime)value; break;
                    case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount": this.UpdatedCount = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Uses the same name normalisation, casts and primary-key refusal as the indexer setter.
        /// It writes through the public properties, so virtual overrides of those properties still
        /// run.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch(fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "persposgrouplinkid": throw new SoException("It is not possible assign a value to the primary key.", true);
                case "persposid": this.PersPosId = (int)value; break;
                case "groupid": this.GroupId = (int)value; break;
                case "registered": this.Registered = (DateTime)value; break;
                case "registeredassociateid": this.RegisteredAssociateId = (int)value; break;
                case "updated": this.Updated = (DateTime)value; break;
                case "updatedassociateid": this.UpdatedAssociateId = (int)value; break;
                case "updatedcount": this.UpdatedCount = (short)value; break;
            default: throw new ArgumentException("Unknown field: " + fieldName);
                }
        }

        /// <summary>
        /// The &amp;&amp; operators bind before ||, so the check reads: the field belongs to this
        /// exact TableInfo and the row is loaded, or it belongs to the same table and the row is
        /// new. A field from another table returns null. Without read rights on a column, the
        /// type's default is returned instead of the stored value.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // A field without read permission yields 0 or DateTime.MinValue, so callers
                    // cannot tell a hidden value from a real zero. IsPersistedFieldValueKnown
                    // exists to make that distinction.
                    case "persposgrouplinkid": return _sentries.FieldRight(_tableInfo.PersposgrouplinkId).CanDo(EFieldRight.Read) ? _persistedPersposgrouplinkId : 0;
                    case "persposid": return _sentries.FieldRight(_tableInfo.PersPosId).CanDo(EFieldRight.Read) ? _persistedPersPosId : 0;
                    case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read) ? _persistedGroupId : 0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
 
            return null;
        }

        /// <summary>
        /// Uses the same table test as GetPersistedFieldValue and answers whether the persisted
        /// value would really be returned, which means the caller has read rights. There is no
        /// default case, so an unknown column name gives false here instead of throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if (field.Parent == this.TableInfo && !this.IsNew || field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
            {
                switch(field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "persposgrouplinkid": return _sentries.FieldRight(_tableInfo.PersposgrouplinkId).CanDo(EFieldRight.Read);
                    case "persposid": return _sentries.FieldRight(_tableInfo.PersPosId).CanDo(EFieldRight.Read);
                    case "groupid": return _sentries.FieldRight(_tableInfo.GroupId).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                }
            }
 
            return false;
        }

        /// <summary>
        /// DateTime columns start at MinValue, which is also what GetPersistedFieldValue returns
        /// for an unreadable date.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;

        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;


        /// <summary>
        /// Reached through ClassFactory. The index versions pass themselves in, so the row uses the
        /// index's table info. CreateNew passes no index, so the table info falls back to the
        /// default from TablesInfo.
        /// </summary>
        protected internal PersPosGroupLinkRow(PersPosGroupLinkRowIdxBase idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetPersPosGroupLinkTableInfo();
            }
        }

		/// <summary>
		/// Instances are made through ClassFactory and not with new, so whatever the factory is set
		/// to create for this type is what callers get back.
		/// </summary>
		public static PersPosGroupLinkRow CreateNew()
		{
			return (PersPosGroupLinkRow)ClassFactory.Create(typeof(PersPosGroupLinkRow));
		}

        /// <summary>
        /// If the primary key column in the reader is null, for example on an outer join with no
        /// match, the row returned is blank and new, with persisted key 0. Otherwise the row is
        /// loaded from the reader's columns.
        /// </summary>
        public static PersPosGroupLinkRow GetFromReader(SoDataReader reader, PersPosGroupLinkTableInfo tableInfo)
        {
            PersPosGroupLinkRow row = PersPosGroupLinkRow.CreateNew();

            if (reader[tableInfo.PersposgrouplinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }
        
        /// <summary>
        /// Returns the first PersPosGroupLink that matches the specified custom search.
        /// </summary>
        /// <param name="query">
        /// A user-specified custom search. Only critera specified in the search will be used to find a match.
        /// </param>
        public static async Task<PersPosGroupLinkRow> GetFromCustomSearchAsync(PersPosGroupLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToPersPosGroupLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns an existing PersPosGroupLink for the specified persposgrouplinkId. If a matching PersPosGroupLink is not found, null is returned.
        /// </summary>
        public static async Task<PersPosGroupLinkRow> GetFromIdxPersposgrouplinkIdAsync(int persposgrouplinkId, CancellationToken cancellationToken = default)
        {
            // Builds a key-equality index and loads through it. The index's UpdateRow also writes
            // the requested key into the row's current key.
            PersPosGroupLinkRow.IdxPersposgrouplinkId idx = new PersPosGroupLinkRow.IdxPersposgrouplinkId(persposgrouplinkId);
            return await idx.ToPersPosGroupLinkRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// Both properties return the same field. This one is typed as the base TableInfo for the
        /// framework, and the next one exposes the specific type.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; } 
        }
        
        public PersPosGroupLinkTableInfo PersPosGroupLinkTableInfo
        {
            get { return _tableInfo; } 
        }

        /// <summary>
        /// All defaulting is handed to RowDefaulter with the given strategy. This class adds no
        /// defaults of its own.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        /// <summary>
        /// Example: a fresh row has current key 0 and equal copies, so it prints "PersPosGroupLink
        /// [New] (0) ". After SetRowAsNew the key is -1 and the row prints "PersPosGroupLink [New]
        /// [Dirty] (-1) ". The trailing space is part of the string.
        /// </summary>
        public override string ToString()
        {
            String ret = "PersPosGroupLink ";
            if (this.IsNew)
            {
                ret += "[New] ";
            }
            if (this.IsDirty)
            {
                ret += "[Dirty] ";
            }
            ret += "(" + this.PersposgrouplinkId + ") ";
            return ret;
        }

        /// <summary>
        /// Built from the current key, not the persisted one. The update path in
        /// InnerFieldValuePairs requires the two to match anyway.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                return S.Parameter(Convert.ToInt32(_currentPersposgrouplinkId));
            }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.PersposgrouplinkId;
            }
        }


        /// <summary>
        /// Only the persisted key is checked. Changing current values never makes a loaded row new,
        /// and a successful insert ends newness by copying the key across.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedPersposgrouplinkId == 0; }
        }

        /// <summary>
        /// Sets the persisted key to 0 and the current key to -1. The differing keys make IsDirty
        /// true even when no other column changed, so the row will be written as an insert.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedPersposgrouplinkId = 0;
            _currentPersposgrouplinkId = -1;
        }

        
        /// <summary>
        /// Dirty when any current column differs from its persisted copy, the key included. A
        /// property set back to its original value counts as clean again.
        /// </summary>
        public override bool IsDirty
        {
            get 
            {
                return _currentPersposgrouplinkId != _persistedPersposgrouplinkId || _currentPersPosId != _persistedPersPosId
                          || _currentGroupId != _persistedGroupId
                          || _currentRegistered != _persistedRegistered
                          || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                          || _currentUpdated != _persistedUpdated
                          || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                          || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// Builds the column/value pairs for the SQL command. A new row sends every column, the
        /// current key included. A loaded row sends only the columns whose current value differs
        /// from the persisted one.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection apc = new ArgumentParameterCollection();

                if (this.IsNew)
                {
                                        // The key sent is whatever is current: 0 for a fresh row,
                                        // -1 after SetRowAsNew, or a value set through
                                        // SetPrimaryKey.
                                        apc[_tableInfo.PersposgrouplinkId] = S.Parameter(_currentPersposgrouplinkId);
                    apc[_tableInfo.PersPosId] = S.Parameter(_currentPersPosId);
                    apc[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only column passed with the extra true argument, here
                    // and in the update branch.
                    apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update must target the key the row was loaded with. A changed current key
                    // stops the command here with an exception, before any SQL runs.
                    if (_currentPersposgrouplinkId != _persistedPersposgrouplinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. PersPosGroupLink.PersposgrouplinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentPersPosId != _persistedPersPosId)
                    {
                        apc[_tableInfo.PersPosId] = S.Parameter(_currentPersPosId);
                    }
                    if (_currentGroupId != _persistedGroupId)
                    {
                        apc[_tableInfo.GroupId] = S.Parameter(_currentGroupId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        apc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        apc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        apc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        apc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        apc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                }
                return apc;
            }

        }


        /// <summary>
        /// Read-only. The key changes only through SetPrimaryKey, IdxPersposgrouplinkId.UpdateRow,
        /// Reset or loading.
        /// </summary>
        public virtual int PersposgrouplinkId
        {
            get { return _currentPersposgrouplinkId; }
        }

        /// <summary>
        /// Setters change only the current value. Assigning the same value is a no-op, and nothing
        /// is persisted until a save succeeds.
        /// </summary>
        public virtual int PersPosId
        {
            get { return _currentPersPosId; }
            set { if (_currentPersPosId != value) { _currentPersPosId = value; } }
        }

        public virtual int GroupId
        {
            get { return _currentGroupId; }
            set { if (_currentGroupId != value) { _currentGroupId = value; } }
        }

        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set { if (_currentRegistered != value) { _currentRegistered = value; } }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set { if (_currentRegisteredAssociateId != value) { _currentRegisteredAssociateId = value; } }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set { if (_currentUpdated != value) { _currentUpdated = value; } }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set { if (_currentUpdatedAssociateId != value) { _currentUpdatedAssociateId = value; } }
        }

        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set { if (_currentUpdatedCount != value) { _currentUpdatedCount = value; } }
        }





        /// <summary>
        /// Discards edits by copying every persisted value into its current field, which leaves
        /// IsDirty false.
        /// </summary>
        protected override void Reset()
        {            _currentPersposgrouplinkId = _persistedPersposgrouplinkId;
            _currentPersPosId = _persistedPersPosId;
            _currentGroupId = _persistedGroupId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;

        }
            
        /// <summary>
        /// Fills the persisted fields from the reader and then calls Reset. The order matters:
        /// calling Reset first would copy stale persisted values into the current ones. The
        /// unboxing casts need the reader to return exactly int, DateTime or short for each column.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (PersPosGroupLinkTableInfo)tableInfo;
            _persistedPersposgrouplinkId = (int)reader[_tableInfo.PersposgrouplinkId];
            _persistedPersPosId = (int)reader[_tableInfo.PersPosId];
            _persistedGroupId = (int)reader[_tableInfo.GroupId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            this.Reset();
        }

        /// <summary>
        /// Changes only the current key. IsNew stays true until OnSavedAsync copies this key into
        /// the persisted field.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentPersposgrouplinkId = primaryKey;
        }
        
        /// <summary>
        /// Adds nothing of its own and defers wholly to the base save.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, every current value becomes the persisted one. The
        /// row is then clean, and it stops being new once a nonzero key is copied. A failed save or
        /// any other SQL type leaves both copies as they were, so the pending changes are kept.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert || this.SqlType == SqlType.IsUpdate)
                {
                    _persistedPersposgrouplinkId = _currentPersposgrouplinkId;
                    _persistedPersPosId = _currentPersPosId;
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

        #region Validation
        
        /// <summary>
        /// Each current field goes by ref, so the validator may rewrite the value as well as check
        /// it against the column description.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            rowValidator.ValidateField(ref _currentPersposgrouplinkId, _tableInfo.PersposgrouplinkId);
            rowValidator.ValidateField(ref _currentPersPosId, _tableInfo.PersPosId);
            rowValidator.ValidateField(ref _currentGroupId, _tableInfo.GroupId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            
        }


        #endregion

        #region Custom Searches
        
        /// <summary>
        /// Synchronous counterpart of GetFromCustomSearchAsync. It loads the first match of the
        /// search.
        /// </summary>
        public static PersPosGroupLinkRow GetFromCustomSearch(PersPosGroupLinkRow.CustomSearch query)
        {
            return query.ToPersPosGroupLinkRow();
        }
        #endregion

#nullable enable
        /// <summary>
        /// Shared base for the lookups. It binds them to this table's info and turns a lookup into
        /// a loaded row or a loaded row collection.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PersPosGroupLinkRowIdxBase : IdxBase<PersPosGroupLinkTableInfo>
        {
            /// <summary>
            /// An implicit conversion lets an index be assigned straight to a row variable. Such an
            /// assignment runs a synchronous database load.
            /// </summary>
            public static implicit operator PersPosGroupLinkRow(PersPosGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPersPosGroupLinkRow();
            }

            /// <summary>
            /// Same as above for the collection type, which loads every matching row synchronously.
            /// </summary>
            public static implicit operator PersPosGroupLinkRows(PersPosGroupLinkRowIdxBase pThis)
            {
                return pThis.ToPersPosGroupLinkRows();
            }

            protected PersPosGroupLinkRowIdxBase()
                : base(TablesInfo.GetPersPosGroupLinkTableInfo())
            {
            }
        
            /// <summary>
            /// Kept for older callers. It returns the inherited TableInfo unchanged.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public PersPosGroupLinkTableInfo PersPosGroupLinkTableInfo
            {
                get { return TableInfo; }
            }
            
            /// <summary>
            /// Shortcut that loads with no row load handler.
            /// </summary>
            public async Task<PersPosGroupLinkRow> ToPersPosGroupLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToPersPosGroupLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// The row is built with this index as its constructor argument, so it takes the
            /// index's table info, and RowLoadAsync then fills it for the optional handler.
            /// </summary>
            public async Task<PersPosGroupLinkRow> ToPersPosGroupLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                PersPosGroupLinkRow row = (PersPosGroupLinkRow)ClassFactory.Create(typeof(PersPosGroupLinkRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            public async Task<PersPosGroupLinkRows> ToPersPosGroupLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToPersPosGroupLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// The collection is given this index and loads all matching rows, each optionally
            /// handled through rows created by the handler factory.
            /// </summary>
            public async Task<PersPosGroupLinkRows> ToPersPosGroupLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                PersPosGroupLinkRows rows = new PersPosGroupLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            public PersPosGroupLinkRow ToPersPosGroupLinkRow()
            {
                return ToPersPosGroupLinkRow(null);
            }

            /// <summary>
            /// Synchronous version of ToPersPosGroupLinkRowAsync with the same construction path.
            /// </summary>
            public PersPosGroupLinkRow ToPersPosGroupLinkRow(ITableRowLoadHandler? handler)
            {
                PersPosGroupLinkRow row = (PersPosGroupLinkRow)ClassFactory.Create(typeof(PersPosGroupLinkRow), new object[] { this });
                row.RowLoad(handler);
                return row;
            }

            public PersPosGroupLinkRows ToPersPosGroupLinkRows()
            {
                return ToPersPosGroupLinkRows(null);
            }

            /// <summary>
            /// Synchronous version of the collection load.
            /// </summary>
            public PersPosGroupLinkRows ToPersPosGroupLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                PersPosGroupLinkRows rows = new PersPosGroupLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// Empty abstract layer that both the key lookup and CustomSearch derive from.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class PersPosGroupLinkRowIdx : PersPosGroupLinkRowIdxBase
        {
        }

        /// <summary>
        /// Lookup by a single primary key value.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxPersposgrouplinkId : PersPosGroupLinkRowIdx
        {
            private int _persposgrouplinkId; 

            public IdxPersposgrouplinkId(int persposgrouplinkId)
            {
                this._persposgrouplinkId = persposgrouplinkId;
            }
            
            /// <summary>
            /// The nested class can reach the outer row's protected field. It sets the row's
            /// current key to the requested value, while the persisted key is left to loading.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((PersPosGroupLinkRow)baseRow)._currentPersposgrouplinkId = this._persposgrouplinkId;
            }

            /// <summary>
            /// Restricts the query to rows whose key column equals the stored key, sent as a
            /// parameter and not inlined.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get { return TableInfo.PersposgrouplinkId.Equal(S.Parameter(this._persposgrouplinkId)); }
            }
        }



        /// <summary>
        /// Search built by the caller from a restriction and an ordering, with no fixed key.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : PersPosGroupLinkRowIdx
        {
            /// <summary>
            /// Starts as null until a restriction is assigned or combined in.
            /// </summary>
            private Restriction? _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// The ordering object exists from the start, and OrderBy has no setter, so callers add
            /// sort terms to this instance.
            /// </summary>
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Does nothing. A custom search has no key to write into the row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction? InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy? InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction? Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// The first call just stores the restriction. Later calls wrap the existing one, so
            /// grouping follows call order: A, then And B, then Or C gives (A And B) Or C.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Works like RestrictionAnd but joins with Or, again wrapping whatever has been
            /// combined so far.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.Or(rightHandSide);
            }
        }
#nullable restore
    }

    /// <summary>
    /// Plain holder with one public field per column. The dates default to MinValue, matching the
    /// row's initial values.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersPosGroupLinkRecordData
    {
        public int PersposgrouplinkId;
        public int PersPosId;
        public int GroupId;
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        public short UpdatedCount;

        public PersPosGroupLinkRecordData()
        {
        }
    }
}
