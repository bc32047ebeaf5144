/*
 * Defines the row object for one record of the AssociateHeadingLink table, plus the index and
 * search classes that load it. The row keeps two copies of every column: persisted values taken
 * from the database reader, and current values that callers edit. IsNew and IsDirty are worked out
 * by comparing the two copies, and InnerFieldValuePairs uses the same comparison to build the
 * column/parameter pairs for an INSERT or UPDATE. After a successful insert or update,
 * OnSavedAsync copies the current values into the persisted ones. The nested index classes create
 * a row bound to themselves and then load it: IdxAssociateheadinglinkId matches on the primary
 * key, and CustomSearch matches on a restriction and ordering that the caller builds.
 */
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Globalization;
using ZenreTix.CRM.Internal;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary/>
    [ExcludeFromCodeCoverage]
    public class AssociateHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Table metadata that supplies the FieldInfo for every column. It comes from the index in
        /// the constructor, or from the shared TablesInfo when there is no index, and OnLoad
        /// replaces it with the table info it is passed.
        /// </summary>
        private AssociateHeadingLinkTableInfo _tableInfo;

        /// <summary>
        /// Values as last read from or written to the database. OnLoad and OnSavedAsync change
        /// them; the property setters never do. The DateTime pair for Registered and Updated is
        /// declared further down with the other DateTime fields.
        /// </summary>
        protected int _persistedAssociateheadinglinkId = 0;
        protected int _persistedAssociateId = 0;
        protected int _persistedHeadingId = 0;
        protected int _persistedRegisteredAssociateId = 0;
        protected int _persistedUpdatedAssociateId = 0;
        protected short _persistedUpdatedCount = 0;

        /// <summary>
        /// Values as edited by callers. Reset copies the persisted values into them, and IsDirty
        /// compares them against the persisted values. The Registered and Updated DateTime fields
        /// are declared further down.
        /// </summary>
        protected int _currentAssociateheadinglinkId = 0;
        protected int _currentAssociateId = 0;
        protected int _currentHeadingId = 0;
        protected int _currentRegisteredAssociateId = 0;
        protected int _currentUpdatedAssociateId = 0;
        protected short _currentUpdatedCount = 0;

        /// <summary/>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched after lower-casing and removing underscores, so
                // "Associate_Id", "ASSOCIATEID" and "associateid" all reach the same case. Any
                // name that is not one of the eight columns throws ArgumentException.
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "associateheadinglinkid":
                        return this.AssociateheadinglinkId;
                    case "associateid":
                        return this.AssociateId;
                    case "headingid":
                        return this.HeadingId;
                    case "registered":
                        return this.Registered;
                    case "registeredassociateid":
                        return this.RegisteredAssociateId;
                    case "updated":
                        return this.Updated;
                    case "updatedassociateid":
                        return this.UpdatedAssociateId;
                    case "updatedcount":
                        return this.UpdatedCount;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // The setter unboxes the value with a direct cast. A boxed value of another
                // numeric type, such as a long passed for an int column, throws
                // InvalidCastException, and a null value throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_",""))
                {
                    case "associateheadinglinkid":
                        // The primary key can be set only by SetPrimaryKey or an index's
                        // UpdateRow, never by field name.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "associateid":
                        this.AssociateId = (int)value;
                        break;
                    case "headingid":
                        this.HeadingId = (int)value;
                        break;
                    case "registered":
                        this.Registered = (System.DateTime)value;
                        break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        this.Updated = (System.DateTime)value;
                        break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Performs the same name-based assignment as the indexer setter, with the same
        /// normalisation, casts, primary-key refusal and unknown-name exception.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_",""))
            {
                case "associateheadinglinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "associateid":
                    this.AssociateId = (int)value;
                    break;
                case "headingid":
                    this.HeadingId = (int)value;
                    break;
                case "registered":
                    this.Registered = (System.DateTime)value;
                    break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    this.Updated = (System.DateTime)value;
                    break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    this.UpdatedCount = (short)value;
                    break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary/>
        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        /// <summary/>
        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        /// <summary/>
        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        /// <summary/>
        protected System.DateTime _currentUpdated = System.DateTime.MinValue;


        /// <inheritdoc />
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Answers only for a field of this row's table. For a loaded row the field's parent
            // must be this exact TableInfo; for a new row any TableInfo that IsSameTable accepts
            // is enough. A field from another table gets null and no exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "associateheadinglinkid":
                        // If the read right is missing, the column's default (0, DateTime.MinValue
                        // or (short)0) is returned instead of the stored value, so callers cannot
                        // tell a hidden value from a real zero.
                        return _sentries.FieldRight(_tableInfo.AssociateheadinglinkId).CanDo(EFieldRight.Read) ? _persistedAssociateheadinglinkId : 0;
                    case "associateid":
                        return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read) ? _persistedAssociateId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <inheritdoc />
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
             // Mirrors GetPersistedFieldValue: true only when that method would return the real
             // stored value. Unlike that method, an unknown field name falls through to false
             // instead of throwing.
             if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
             {
                 switch (field.Name.ToLowerInvariant().Replace("_", ""))
                 {
                     case "associateheadinglinkid":
                         return _sentries.FieldRight(_tableInfo.AssociateheadinglinkId).CanDo(EFieldRight.Read);
                     case "associateid":
                         return _sentries.FieldRight(_tableInfo.AssociateId).CanDo(EFieldRight.Read);
                     case "headingid":
                         return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read);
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
                         break;
                 }
             }
             return false;
        }

        /// <summary/>
        protected internal AssociateHeadingLinkRow(AssociateHeadingLinkRowIdxBase idx) : base(idx)
        {
            // A null index is allowed, as in CreateNew; the row then takes the table info from
            // TablesInfo.
            if (idx != null) _tableInfo = idx.TableInfo;
            else _tableInfo = TablesInfo.GetAssociateHeadingLinkTableInfo();
        }

        /// <summary/>
        public static AssociateHeadingLinkRow CreateNew()
        {
            // The row is built through ClassFactory rather than with new, so the type the factory
            // registers for AssociateHeadingLinkRow is the one returned.
            return (AssociateHeadingLinkRow)ClassFactory.Create(typeof(AssociateHeadingLinkRow));
        }

        /// <summary/>
        public static AssociateHeadingLinkRow GetFromReader(SoDataReader reader, AssociateHeadingLinkTableInfo tableInfo)
        {
            AssociateHeadingLinkRow associateHeadingLinkRow = CreateNew();
            // If the primary-key column in the reader is null, the row is returned without
            // loading. Its persisted id stays 0, so it reports IsNew.
            if (reader[tableInfo.AssociateheadinglinkId] != null)
            {
                associateHeadingLinkRow.Load(reader, tableInfo);
            }
            return associateHeadingLinkRow;
        }

        /// <summary/>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<AssociateHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Loads through the search object, which uses its Restriction and OrderBy to pick the
            // record.
            return await query.ToAssociateHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary/>
        public static async Task<AssociateHeadingLinkRow> GetFromIdxAssociateheadinglinkIdAsync(int associateheadinglinkId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Builds a primary-key index and loads through it; the row created for the index gets
            // that id in UpdateRow.
            var idx = new IdxAssociateheadinglinkId(associateheadinglinkId);
            return await idx.ToAssociateHeadingLinkRowAsync(cancellationToken);
        }

        /// <inheritdoc />
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary/>
        public AssociateHeadingLinkTableInfo AssociateHeadingLinkTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <inheritdoc />
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Leaves the filling of default values to RowDefaulter, using the strategy that was
            // passed in.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <inheritdoc />
        public override string ToString()
        {
            // Example: right after SetRowAsNew, IsNew is true and IsDirty is true (current id -1
            // differs from persisted 0), so the result is "AssociateHeadingLink [New] [Dirty] (-1)
            // ".
            StringBuilder buildStr = new StringBuilder();
            buildStr.Append("AssociateHeadingLink ");
            if (IsNew) buildStr.Append("[New] ");
            if (IsDirty) buildStr.Append("[Dirty] ");
            buildStr.Append("(" + this.AssociateheadinglinkId.ToString() + ") ");
            return buildStr.ToString();
        }

        /// <inheritdoc />
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // Uses the current id, not the persisted one; on an update both must be equal, as
                // InnerFieldValuePairs enforces.
                return S.Parameter(Convert.ToInt32(_currentAssociateheadinglinkId));
            }
        }

        /// <inheritdoc />
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.AssociateheadinglinkId;
            }
        }

        /// <inheritdoc />
        public override bool IsNew
        {
            get
            {
                // A row counts as new until a persisted id other than 0 exists, which happens only
                // through OnLoad or a successful insert or update in OnSavedAsync. Setting the
                // current id alone does not change it.
                return _persistedAssociateheadinglinkId == 0;
            }
        }

        /// <inheritdoc />
        public override void SetRowAsNew()
        {
            // The current id is set to -1 so that it differs from the persisted 0. This makes
            // IsDirty true even when no other field has changed, so the row will still be saved.
            _persistedAssociateheadinglinkId = 0;
            _currentAssociateheadinglinkId = -1;
        }

        /// <inheritdoc />
        public override bool IsDirty
        {
            get
            {
                // Dirtiness is not tracked by a flag; it is recomputed from every column each
                // time. Example: with a persisted AssociateId of 5, setting it to 7 makes the row
                // dirty, and setting it back to 5 makes it clean again if nothing else differs.
                return _currentAssociateheadinglinkId != _persistedAssociateheadinglinkId || _currentAssociateId != _persistedAssociateId || _currentHeadingId != _persistedHeadingId || _currentRegistered != _persistedRegistered || _currentRegisteredAssociateId != _persistedRegisteredAssociateId || _currentUpdated != _persistedUpdated || _currentUpdatedAssociateId != _persistedUpdatedAssociateId || _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <inheritdoc />
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // For a new row every column is sent, including the current primary key. For an
                // existing row only the columns whose current value differs from the persisted one
                // are sent, so an unchanged row gives an empty collection.
                ArgumentParameterCollection pairs = new ArgumentParameterCollection();
                if (this.IsNew)
                {
                    pairs[_tableInfo.AssociateheadinglinkId] = S.Parameter(_currentAssociateheadinglinkId);
                    pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE locates the record by the persisted key, so a changed current key
                    // cannot be written and stops the build with an exception.
                    if (_currentAssociateheadinglinkId != _persistedAssociateheadinglinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. AssociateHeadingLink.AssociateheadinglinkId) should be the same for an SQL UPDATE command!", true);
                    }
                    if (_currentAssociateId != _persistedAssociateId)
                    {
                        pairs[_tableInfo.AssociateId] = S.Parameter(_currentAssociateId);
                    }
                    if (_currentHeadingId != _persistedHeadingId)
                    {
                        pairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        pairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        pairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        pairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        pairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        pairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return pairs;
            }
        }

        /// <summary/>
        public virtual int AssociateheadinglinkId
        {
            // Read-only here. The key changes only through SetPrimaryKey, an index's UpdateRow,
            // SetRowAsNew or loading.
            get
            {
                return _currentAssociateheadinglinkId;
            }
        }

        /// <summary/>
        public virtual int AssociateId
        {
            get
            {
                return _currentAssociateId;
            }
            set
            {
                // The comparison only skips a write of an equal value; dirtiness still comes from
                // comparing against the persisted field, not from this setter. The other column
                // setters work the same way.
                if (this._currentAssociateId != value)
                {
                    _currentAssociateId = value;
                }
            }
        }

        /// <summary/>
        public virtual int HeadingId
        {
            get
            {
                return _currentHeadingId;
            }
            set
            {
                if (this._currentHeadingId != value)
                {
                    _currentHeadingId = value;
                }
            }
        }

        /// <summary/>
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
                    _currentRegistered = value;
                }
            }
        }

        /// <summary/>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                if (this._currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary/>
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
                    _currentUpdated = value;
                }
            }
        }

        /// <summary/>
        public virtual int UpdatedAssociateId
        {
            get
            {
                return _currentUpdatedAssociateId;
            }
            set
            {
                if (this._currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary/>
        public virtual short UpdatedCount
        {
            get
            {
                return _currentUpdatedCount;
            }
            set
            {
                if (this._currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <inheritdoc />
        protected override void Reset()
        {
            // Throws away all edits, including a key set by SetRowAsNew or SetPrimaryKey, by
            // copying each persisted value over the current one. After this IsDirty is false.
            _currentAssociateheadinglinkId = _persistedAssociateheadinglinkId;
            _currentAssociateId = _persistedAssociateId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <inheritdoc />
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The table info passed in replaces the one from construction. A TableInfo of another
            // type throws InvalidCastException on this cast.
            _tableInfo = (AssociateHeadingLinkTableInfo)tableInfo;
            // Each column is unboxed straight into its field type. This needs the reader to return
            // exactly int, DateTime or short for these columns; any other type throws
            // InvalidCastException.
            _persistedAssociateheadinglinkId = (int)reader[_tableInfo.AssociateheadinglinkId];
            _persistedAssociateId = (int)reader[_tableInfo.AssociateId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Makes the current values equal to the freshly read persisted ones, so a loaded row
            // starts clean and not new unless its id was 0.
            this.Reset();
        }

        /// <inheritdoc />
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key changes. The persisted key, and with it IsNew, changes only in
            // OnSavedAsync after a successful save.
            _currentAssociateheadinglinkId = primaryKey;
        }

        /// <inheritdoc />
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <inheritdoc />
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure, or for a save type other than insert or update, the persisted values are
            // left alone, so the row stays dirty and can be saved again.
            if (bSucceeded)
            {
                if (this.SqlType == SqlType.IsInsert
                    || this.SqlType == SqlType.IsUpdate)
                {
                    // Copying every current value makes IsDirty false and, once the id is not 0,
                    // makes IsNew false. A later save therefore becomes an UPDATE that sends only
                    // the fields changed after this point.
                    _persistedAssociateheadinglinkId = _currentAssociateheadinglinkId;
                    _persistedAssociateId = _currentAssociateId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base handler runs whether or not the save succeeded, after the persisted values
            // have been updated.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <inheritdoc />
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by reference, so the validator can replace the value
            // itself, not only report on it. Persisted values are never touched here.
            rowValidator.ValidateField(ref _currentAssociateheadinglinkId, _tableInfo.AssociateheadinglinkId);
            rowValidator.ValidateField(ref _currentAssociateId, _tableInfo.AssociateId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary/>
        public static AssociateHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous counterpart of GetFromCustomSearchAsync.
            return query.ToAssociateHeadingLinkRow();
        }

        /// <summary/>
        [ExcludeFromCodeCoverage]
        public abstract class AssociateHeadingLinkRowIdxBase : IdxBase<AssociateHeadingLinkTableInfo>
        {
            /// <summary>
            /// A conversion to a row runs a synchronous database load, so assigning an index to an
            /// AssociateHeadingLinkRow variable performs a query.
            /// </summary>
            public static implicit operator AssociateHeadingLinkRow(AssociateHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToAssociateHeadingLinkRow();
            }

            /// <summary>
            /// A conversion to the rows collection likewise loads every matching record
            /// synchronously.
            /// </summary>
            public static implicit operator AssociateHeadingLinkRows(AssociateHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToAssociateHeadingLinkRows();
            }

            /// <summary/>
            protected AssociateHeadingLinkRowIdxBase() : base(TablesInfo.GetAssociateHeadingLinkTableInfo())
            {
            }

            /// <summary>
            /// The old name for TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public AssociateHeadingLinkTableInfo AssociateHeadingLinkTableInfo
            {
                get
                {
                    return base.TableInfo;
                }
            }

            /// <summary/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AssociateHeadingLinkRow> ToAssociateHeadingLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null handler selects the load without a custom ITableRowLoadHandler.
                return await ToAssociateHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AssociateHeadingLinkRow> ToAssociateHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is passed to the factory so that the row's constructor takes its table
                // info from this index; the row then loads through it.
                AssociateHeadingLinkRow row = (AssociateHeadingLinkRow)ClassFactory.Create(typeof(AssociateHeadingLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AssociateHeadingLinkRows> ToAssociateHeadingLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // A null factory selects the collection load without a custom handler factory.
                return await ToAssociateHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary/>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<AssociateHeadingLinkRows> ToAssociateHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this index and then loads its matching rows.
                AssociateHeadingLinkRows rows = new AssociateHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary/>
            public AssociateHeadingLinkRow ToAssociateHeadingLinkRow()
            {
                // Synchronous counterpart of ToAssociateHeadingLinkRowAsync without a handler.
                return ToAssociateHeadingLinkRow((ITableRowLoadHandler)null);
            }

            /// <summary/>
            public AssociateHeadingLinkRow ToAssociateHeadingLinkRow(ITableRowLoadHandler handler)
            {
                // Same flow as the async version: the row is created bound to this index, then
                // RowLoad fills it.
                AssociateHeadingLinkRow row = (AssociateHeadingLinkRow)ClassFactory.Create(typeof(AssociateHeadingLinkRow), this);
                row.RowLoad(handler);
                return row;
            }

            /// <summary/>
            public AssociateHeadingLinkRows ToAssociateHeadingLinkRows()
            {
                // Synchronous counterpart of ToAssociateHeadingLinkRowsAsync without a handler
                // factory.
                return ToAssociateHeadingLinkRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary/>
            public AssociateHeadingLinkRows ToAssociateHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Same flow as the async version, but calling RowsLoad synchronously.
                AssociateHeadingLinkRows rows = new AssociateHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }

        }

        /// <summary/>
        [ExcludeFromCodeCoverage]
        public abstract class AssociateHeadingLinkRowIdx : AssociateHeadingLinkRowIdxBase
        {
            /// <summary/>
            protected AssociateHeadingLinkRowIdx() : base()
            {
            }

        }

        /// <summary/>
        [ExcludeFromCodeCoverage]
        public class IdxAssociateheadinglinkId : AssociateHeadingLinkRowIdx
        {
            /// <summary>
            /// The key this index matches. UpdateRow writes it into the row's current key, and
            /// InnerRestriction compares the key column against it.
            /// </summary>
            private int _associateheadinglinkId;

            /// <summary/>
            public IdxAssociateheadinglinkId(int associateheadinglinkId)
            {
                _associateheadinglinkId = associateheadinglinkId;
            }

            /// <summary/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((AssociateHeadingLinkRow)baseRow)._currentAssociateheadinglinkId = _associateheadinglinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is rebuilt on each read, as key column equal to a parameter
                    // holding the stored id.
                    return TableInfo.AssociateheadinglinkId.Equal(S.Parameter(_associateheadinglinkId));
                }
            }
        }

        /// <summary/>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : AssociateHeadingLinkRowIdx
        {
            /// <summary/>
            public CustomSearch() : base()
            {
                // The OrderBy is created empty and is never replaced; callers change ordering
                // through the OrderBy property. The restriction starts as null.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary/>
            public override void UpdateRow(TableRowBase row)
            {
                // Nothing to do!
            }

            /// <summary>
            /// Stays null until the Restriction setter or RestrictionAnd/RestrictionOr assigns it.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Hands the caller-built restriction and ordering to the base index, which uses them
            /// when loading.
            /// </summary>
            protected override Restriction InnerRestriction { get { return _restriction; } }
            protected override OrderBy InnerOrderBy { get { return _orderBy; } }

            /// <summary/>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }

            /// <summary/>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Add an AND to the restriction
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the AND is this Restriction</param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // While the restriction is null, the first call only stores the right-hand side,
                // so it does not matter whether And or Or is used first. Later calls wrap what
                // already exists: calling r1, then Or(r2), then And(r3) gives r1.Or(r2).And(r3).
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Add an OR to the restriction
            /// </summary>
            /// <param name="rightHandSide">The right hand side of the OR is this Restriction</param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same rule as RestrictionAnd: the first restriction is stored as it is, and each
                // later one is joined to the existing restriction with Or.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }

        }
    }
}
