using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A row in the the ProbHeadingLink table.
    /// </summary>
#pragma warning disable S3253 // declare this class as abstract to prevent instantiation
        [ExcludeFromCodeCoverage()]
    public partial class ProbHeadingLinkRow : TableRowBase
    {
        #region Data members

        /// <summary>Where the Row was instantiated from (cannot be null).</summary>
        ProbHeadingLinkTableInfo _tableInfo;

        /// <summary>The value stored in the Data Source.</summary>
        protected int  _persistedProbheadinglinkId;
        /// <summary>The value stored in the Data Source.</summary>
        protected int  _persistedProbId;
        /// <summary>The value stored in the Data Source.</summary>
        protected int  _persistedHeadingId;
        /// <summary>The value stored in the Data Source.</summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>The value stored in the Data Source.</summary>
        protected int  _persistedRegisteredAssociateId;
        /// <summary>The value stored in the Data Source.</summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>The value stored in the Data Source.</summary>
        protected int  _persistedUpdatedAssociateId;
        /// <summary>The value stored in the Data Source.</summary>
        protected short  _persistedUpdatedCount;

        /// <summary>The user modifiable value.</summary>
        protected Int32 _currentProbheadinglinkId;
        /// <summary>The user modifiable value.</summary>
        protected Int32 _currentProbId;
        /// <summary>The user modifiable value.</summary>
        protected Int32 _currentHeadingId;
        /// <summary>The user modifiable value.</summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>The user modifiable value.</summary>
        protected Int32 _currentRegisteredAssociateId;
        /// <summary>The user modifiable value.</summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>The user modifiable value.</summary>
        protected Int32 _currentUpdatedAssociateId;
        /// <summary>The user modifiable value.</summary>
        protected Int16 _currentUpdatedCount;

        #endregion // Data members

        #region IndexerProperty

        /// <summary>
        /// Sets or gets individual fields in the row, specified by the name of the field.
        /// </summary>
        /// <param name="fieldName">
        /// The name of the field.
        /// </param>
        public override object this[string fieldName]
        {
            get
            {
                // Names are lowercased and underscores are removed before matching. For example,
                // "Heading_ID" and "headingid" both select HeadingId.
                switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "probheadinglinkid":
                        return ProbheadinglinkId;
                    case "probid":
                        return ProbId;
                    case "headingid":
                        return HeadingId;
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
                switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "probheadinglinkid":
                        // The key cannot be set by name. It is set only through SetPrimaryKey when
                        // saving or through an index's UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "probid":
                        // This is an unboxing cast, so the boxed value must be exactly an int. A
                        // boxed long or short throws InvalidCastException.
                        ProbId = (int)value;
                        break;
                    case "headingid":
                        HeadingId = (int)value;
                        break;
                    case "registered":
                        Registered = (DateTime)value;
                        break;
                    case "registeredassociateid":
                        RegisteredAssociateId = (int)value;
                        break;
                    case "updated":
                        Updated = (DateTime)value;
                        break;
                    case "updatedassociateid":
                        UpdatedAssociateId = (int)value;
                        break;
                    case "updatedcount":
                        // The value must be a boxed short. A boxed int, such as a plain literal,
                        // throws InvalidCastException.
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new System.ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Assigns value to foreign field in the bottom of the type hierarchy.
        /// </summary>
        /// <param name="fieldName">The fields column name.</param>
        /// <param name="value">The value to assign to a foreign table. This value is not verify i.e. it could theoretically not be present in the foreign table.</param>
        /// <exception cref="ArgumentException">If the name does not equal the name of a field in this table.</exception>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This switch mirrors the indexer setter, with the same name normalisation and the
            // same casts. Keep the two in step when adding a column.
            switch(fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "probheadinglinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "probid":
                    ProbId = (int)value;
                    break;
                case "headingid":
                    HeadingId = (int)value;
                    break;
                case "registered":
                    Registered = (DateTime)value;
                    break;
                case "registeredassociateid":
                    RegisteredAssociateId = (int)value;
                    break;
                case "updated":
                    Updated = (DateTime)value;
                    break;
                case "updatedassociateid":
                    UpdatedAssociateId = (int)value;
                    break;
                case "updatedcount":
                    UpdatedCount = (short)value;
                    break;
                default:
                    throw new System.ArgumentException("Unknown field: " + fieldName);
            }
        }
                
        #endregion // IndexerProperty

        #region GetPersistedFieldValue

        /// <summary>
        /// Gets the value as it is saved in the database.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for the exact TableInfo instance it was loaded with,
            // compared by reference. A new row answers for any TableInfo of the same table. Any
            // other field returns null, not an exception.
            if( ((object)field.Parent == (object)this.TableInfo && !this.IsNew)
                || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "probheadinglinkid":
                        // Without read rights the method returns the type's default (0,
                        // DateTime.MinValue or 0 as short). That looks the same as a stored zero,
                        // so call IsPersistedFieldValueKnown to tell them apart.
                        return _sentries.FieldRight(_tableInfo.ProbheadinglinkId).CanDo(EFieldRight.Read) ?
                                _persistedProbheadinglinkId
                                : 0;
                    case "probid":
                        return _sentries.FieldRight(_tableInfo.ProbId).CanDo(EFieldRight.Read) ?
                                _persistedProbId
                                : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ?
                                _persistedHeadingId
                                : 0;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ?
                                _persistedRegistered
                                : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ?
                                _persistedRegisteredAssociateId
                                : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ?
                                _persistedUpdated
                                : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ?
                                _persistedUpdatedAssociateId
                                : 0;
                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ?
                                _persistedUpdatedCount
                                : (short)0;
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
        /// Returns a value indicating whether the value as it is saved in the database is known or not.
        /// 
        /// A value is unknown if the row is loaded with restricted field rights. Additional field values may be queried by calling <see cref="TableRowBase.Reload">Reload</see>.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if( ((object)field.Parent == (object)this.TableInfo && !this.IsNew)
                || (field.Parent.IsSameTable(this.TableInfo) && this.IsNew))
            {
                switch(field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "probheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.ProbheadinglinkId).CanDo(EFieldRight.Read);
                    case "probid":
                        return _sentries.FieldRight(_tableInfo.ProbId).CanDo(EFieldRight.Read);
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
                }
            }
            // Unknown field names and fields of other tables return false here.
            // GetPersistedFieldValue throws for an unknown name instead.
            return false;
        }
        #endregion // GetPersistedFieldValue

        #region Construction
        /// <summary>
        /// Construct a row from an idx object.
        /// </summary>
        /// <param name="idx">The specification of which row should be loaded.</param>
        protected internal ProbHeadingLinkRow(ProbHeadingLinkRowIdxBase idx) : base(idx)
        {
            // Rows created from an index take the index's TableInfo, which may carry
            // modifications. Without an index the default ProbHeadingLink table info is used, so
            // _tableInfo is never left unset.
            if(idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetProbHeadingLinkTableInfo();
            }
        }

        /// <summary>
        /// Creates an empty ProbHeadingLink row.
        /// </summary>
        public static ProbHeadingLinkRow CreateNew()
        {
            // Creation goes through ClassFactory so that a registered subclass can be returned. Do
            // not replace this with a direct constructor call.
            return (ProbHeadingLinkRow)ClassFactory.Create(typeof(ProbHeadingLinkRow));
        }

        /// <summary>
        /// Gets a ProbHeadingLink row from a SoDataReader. 
        /// </summary>
        /// <param name="reader">
        /// The SoDataReader to create an ProbHeadingLink row from.
        /// </param>
        /// <param name="tableInfo">
        /// The ProbHeadingLink table info.
        /// </param>
        public static ProbHeadingLinkRow GetFromReader(SoDataReader reader, ProbHeadingLinkTableInfo tableInfo)
        {
            ProbHeadingLinkRow row = CreateNew();
            // If the key column in the reader holds no value, an unloaded new row is returned
            // instead of null. Callers see this as IsNew being true.
            if(reader[tableInfo.ProbheadinglinkId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        /// <summary>
        /// Gets a row form a custom search object.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ProbHeadingLinkRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Loading is left to the search itself. This method only waits for the result and
            // returns it.
            return await query.ToProbHeadingLinkRowAsync(cancellationToken);
        }
        
        /// <summary>
        /// A IDX for loading specific rows by Probheadinglink_id
        /// </summary>
        /// <param name="probheadinglinkId">
        /// SQL: Probheadinglink_id = <paramref name="probheadinglinkId"/>
        /// </param>
        public static async Task<ProbHeadingLinkRow> GetFromIdxProbheadinglinkIdAsync(int probheadinglinkId, CancellationToken cancellationToken = default )
        {
            // Each call builds a fresh index for the given id. Whatever the load gives back is
            // passed on unchanged.
            var idx = new IdxProbheadinglinkId(probheadinglinkId);
            return await idx.ToProbHeadingLinkRowAsync(cancellationToken);
        }
        #endregion // Construction

        #region Properties

        /// <summary>
        /// The TableInfo instance this TableRow was created from.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// The ProbHeadingLinkTableInfo instance this ProbHeadingLink row was created from.
        /// </summary>
        public ProbHeadingLinkTableInfo ProbHeadingLinkTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Set all columns to their default value.
        /// </summary>
        /// <param name="strategy">
        /// If the DefaulterStrategy is FillIn (default), only columns having a null value will be set, otherwise all columns will receive their default value. 
        /// </param>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is left entirely to RowDefaulter. The strategy decides whether only unset
            // columns or all of them are filled.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns an informative string about this row.
        /// </summary>
        public override string ToString()
        {
            String descriptionStr = "ProbHeadingLink ";
            if(IsNew)
                descriptionStr += "[New] ";
            if(IsDirty)
                descriptionStr += "[Dirty] ";
            // For example, a row made new by SetRowAsNew with an edited field gives
            // "ProbHeadingLink [New] [Dirty] (-1) ".
            descriptionStr = descriptionStr + "(" +
                                    ProbheadinglinkId.ToString() +
                                    ") ";
            return descriptionStr;
        }
        #endregion // Properties

        #region IsNull and InternalPrimaryKeyValue

        /// <summary>
        /// The primary key value of this row.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The current id is used, so after SetRowAsNew this parameter is -1.
                return S.Parameter(System.Convert.ToInt32(_currentProbheadinglinkId));
            }
        }

        /// <summary>
        /// The FieldInfo of the primary key.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ProbheadinglinkId; }
        }

        /// <summary>
        /// Indicates if the row is new. If the row is new it will, when saved, be inserted as a new record instead of updated.
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // A persisted id of zero is what marks the row as new. Loading or a successful
                // save sets it to the stored key, and SetRowAsNew sets it back to zero. A row with
                // a real key of zero would therefore always look new and be inserted.
                return _persistedProbheadinglinkId == 0;
            }
        }

        /// <summary>
        /// Sets the row to new. IsNew will then return true. If the row is new it will be inserted as a new record instead of updated when the row is saved.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedProbheadinglinkId = 0;
            // The current id is set to -1, not 0, so that it differs from the persisted 0. IsDirty
            // then reports true, and a later save inserts the row even if no other field changed.
            _currentProbheadinglinkId = -1;
        }

        /// <summary>
        /// Indicates whether any current field value differs from its persisted value.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
               // Any difference, including the -1 current key set by SetRowAsNew, makes the row
               // dirty. DateTime values compare by ticks only, so a change of Kind alone does not
               // count.
               return _currentProbheadinglinkId != _persistedProbheadinglinkId ||
                              _currentProbId != _persistedProbId ||
                              _currentHeadingId != _persistedHeadingId ||
                              _currentRegistered != _persistedRegistered ||
                              _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                              _currentUpdated != _persistedUpdated ||
                              _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                              _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// A collection of fields and their current values.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get 
            {
                ArgumentParameterCollection fieldValuePairs = new ArgumentParameterCollection();
                if(IsNew)
                {
                      // An insert sends every column, including the current id, whatever its
                      // value. For a row made new by SetRowAsNew that value is -1.
                      fieldValuePairs[_tableInfo.ProbheadinglinkId] = S.Parameter(_currentProbheadinglinkId);
                      fieldValuePairs[_tableInfo.ProbId] = S.Parameter(_currentProbId);
                      fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                      fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                      fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                      fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                      fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                      fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else // An update statement. Cannot and must not update PRIMARY KEY.
                {
                    // On an update the key is the row's identity, so it must stay as it was
                    // loaded. A row whose current id was changed through SetPrimaryKey or an
                    // index's UpdateRow, without being reloaded, stops here instead of writing to
                    // another record.
                    if (_currentProbheadinglinkId != _persistedProbheadinglinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ProbHeadingLink.ProbheadinglinkId) should be the same for an SQL UPDATE command!", true);
                    }
                      // An update sends only the columns whose current value differs from the
                      // persisted one. If nothing changed, the collection comes back empty.
                      if(_currentProbId != _persistedProbId)
                           fieldValuePairs[_tableInfo.ProbId] = S.Parameter(_currentProbId);
                      if(_currentHeadingId != _persistedHeadingId)
                           fieldValuePairs[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                      if(_currentRegistered != _persistedRegistered)
                           fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                      if(_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                           fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                      if(_currentUpdated != _persistedUpdated)
                           fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                      if(_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                           fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                      if(_currentUpdatedCount != _persistedUpdatedCount)
                           fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                return fieldValuePairs; 
            }
        }
        #endregion // IsNull and InternalPrimaryKeyValue

        #region Column Attributes

        /// <summary>
        /// (read-only) Gets or sets the probheadinglink_id column in the database (if any).
        /// </summary>
        /// <remarks>> It is unlikely that the ProbheadinglinkId is someting you want to change.</remarks>
        public virtual int ProbheadinglinkId
        {
            get
            {
                return _currentProbheadinglinkId;
            }
        }

        /// <summary>
        /// Gets or sets the prob_id column in the database (if any).
        /// </summary>
        public virtual int ProbId
        {
            get { return _currentProbId; }
            set
            {
                // The setters only store the value. No rights check or change notice happens, and
                // an equal value leaves everything unchanged.
                if (_currentProbId != value)
                    _currentProbId = value;
            }
        }
        /// <summary>
        /// Gets or sets the heading_id column in the database (if any).
        /// </summary>
        public virtual int HeadingId
        {
            get { return _currentHeadingId; }
            set
            {
                if (_currentHeadingId != value)
                    _currentHeadingId = value;
            }
        }
        /// <summary>
        /// Gets or sets the registered column in the database (if any).
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                    _currentRegistered = value;
            }
        }
        /// <summary>
        /// Gets or sets the registeredAssociateId column in the database (if any).
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                    _currentRegisteredAssociateId = value;
            }
        }
        /// <summary>
        /// Gets or sets the updated column in the database (if any).
        /// </summary>
        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                    _currentUpdated = value;
            }
        }
        /// <summary>
        /// Gets or sets the updatedAssociateId column in the database (if any).
        /// </summary>
        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                    _currentUpdatedAssociateId = value;
            }
        }
        /// <summary>
        /// Gets or sets the updatedCount column in the database (if any).
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                    _currentUpdatedCount = value;
            }
        }
        #endregion // Column Attributes

        #region Row Events

        /// <summary>
        /// Reset all fields to their persisted value.
        /// </summary>
        protected override void Reset()
        {
              // Current values are overwritten with the persisted ones, so unsaved edits are lost.
              // On a row that was never loaded, this puts back the field defaults.
              _currentProbheadinglinkId = _persistedProbheadinglinkId;
              _currentProbId = _persistedProbId;
              _currentHeadingId = _persistedHeadingId;
              _currentRegistered = _persistedRegistered;
              _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
              _currentUpdated = _persistedUpdated;
              _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
              _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// Called when a row has been loaded. This function will copy the data from the reader into the row.
        /// </summary>
        /// <param name="reader">
        /// SoDataReader that contain the row data.
        /// </param>
        /// <param name="tableInfo">
        /// ProbHeadingLinkTableInfo that may contain modifications.
        /// </param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (ProbHeadingLinkTableInfo)tableInfo;
            // These are unboxing casts, so each column must come back from the reader as exactly
            // the type cast to here.
            _persistedProbheadinglinkId = (int)reader[_tableInfo.ProbheadinglinkId];
            _persistedProbId = (int)reader[_tableInfo.ProbId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];

            // Reset copies the freshly read values into the current fields, so a just-loaded row
            // is not dirty.
            Reset();
        }

        /// <summary>
        /// The primary key is only set by the setter by code inside the row object.
        /// Should only be called when saving i.e. by the Batch object. 
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current id changes here. The persisted id follows after a successful save
            // in OnSavedAsync, which is what turns IsNew to false.
            _currentProbheadinglinkId = primaryKey;
        }

        /// <summary>
        /// Called before executing the batch command. See <see cref="Save(BatchSave)">BatchSave</see>.
        /// </summary>
        /// <param name="batchSave">
        /// The BatchSave object that will be executing the command.
        /// </param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // This only defers to the base; field values are not touched before the batch runs.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Finish saving the row.
        /// </summary>
        /// <param name="bSucceeded">true if the row is saved without erros, otherwise false.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure the persisted values stay as they were. The row keeps its pending
            // changes, stays dirty and can be saved again.
            if(bSucceeded)
            {
                // Updates the PersistedFieldValuePair with the saved field values (if saved as an update command).
                if(SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                      // After an insert this copies the key assigned through SetPrimaryKey. From
                      // then on IsNew is false and later saves become updates.
                      _persistedProbheadinglinkId = _currentProbheadinglinkId;
                      _persistedProbId = _currentProbId;
                      _persistedHeadingId = _currentHeadingId;
                      _persistedRegistered = _currentRegistered;
                      _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                      _persistedUpdated = _currentUpdated;
                      _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                      _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base is called last so that it sees the row already marked as persisted.
            await base.OnSavedAsync(bSucceeded);
        }

        #endregion // Row Events

        #region Validation

        /// <summary>
        /// Called when the row is being saved. Throws an exception if the row is invalid.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by reference, so the validator may change the current values
            // before they are written.
            rowValidator.ValidateField(ref _currentProbheadinglinkId, _tableInfo.ProbheadinglinkId);
            rowValidator.ValidateField(ref _currentProbId, _tableInfo.ProbId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        #endregion // Validation

        #region IdxBase Base class
        /// <summary>
        /// Base class for loading ProbHeadingLink rows.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract partial class ProbHeadingLinkRowIdxBase : IdxBase<ProbHeadingLinkTableInfo>
        {
            public static implicit operator ProbHeadingLinkRow(ProbHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToProbHeadingLinkRow();
            }

            public static implicit operator ProbHeadingLinkRows(ProbHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToProbHeadingLinkRows();
            }

            /// <summary>
            /// Abstract base class for loading ProbHeadingLink rows.
            /// </summary>
            protected ProbHeadingLinkRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetProbHeadingLinkTableInfo ())
            {
            }

            /// <summary>
            /// (Obsolete) Deprecated property since all classes should inherit <c>TableInfo</c>. Use <c>TableInfo</c> instead!
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ProbHeadingLinkTableInfo ProbHeadingLinkTableInfo
            {
                get { return TableInfo; }
            }

            /// <summary>
            /// Loads a ProbHeadingLink row from the database.
            /// </summary>
            /// <returns>
            /// A ProbHeadingLink row or null if no row was found.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbHeadingLinkRow> ToProbHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                // The null is cast so that the call binds to the handler overload and not to this
                // method again.
                return await ToProbHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Loads a ProbHeadingLink row from the database.
            /// </summary>
            /// <returns>
            /// A ProbHeadingLink row or null if no row was found.
            /// </returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbHeadingLinkRow> ToProbHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The index is passed to the factory so that the constructor picks up the index's
                // TableInfo.
                ProbHeadingLinkRow row = (ProbHeadingLinkRow) ClassFactory.Create(typeof(ProbHeadingLinkRow), this);
                // The row is returned even after loading. Whether a missing record gives null
                // depends on RowLoadAsync.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Loads a set of <c>ProbHeadingLink</c> rows.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbHeadingLinkRows> ToProbHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                // The cast picks the factory overload; a null factory is passed on as is.
                return await ToProbHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Loads a set of <c>ProbHeadingLink</c> rows.
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ProbHeadingLinkRows> ToProbHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                var rows = new ProbHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }
        #endregion // IdxBase Base class

        #region IdxBase class
        /// <summary>
        /// Class for loading ProbHeadingLink rows without using a where clause.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public abstract class ProbHeadingLinkRowIdx : ProbHeadingLinkRowIdxBase
        {
            #region Constructors
            /// <summary>
            /// Abstract base class for loading ProbHeadingLink rows.
            /// </summary>
            protected ProbHeadingLinkRowIdx() : base()
            {
            }
            #endregion // Constructors
        }
        #endregion // IdxBase class

        #region IdxProbheadinglinkId
        /// <summary>
        /// Class for loading specific ProbHeadingLink rows specified to have a Probheadinglink_id in the database.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public class IdxProbheadinglinkId : ProbHeadingLinkRowIdx
        {
            #region Parameters
            readonly int _probheadinglinkId;
            #endregion // Parameters

            #region Constructors
            /// <summary>
            /// Constructs an IDX.
            /// </summary>
            /// <param name="probheadinglinkId">
            /// SQL: Probheadinglink_id = <paramref name="probheadinglinkId"/>
            /// </param>
            public IdxProbheadinglinkId(int probheadinglinkId) : base()
            {
                _probheadinglinkId = probheadinglinkId;
            }
            #endregion // Constructors

            #region Methods

            /// <summary>
            /// Updates the primary key column(s) in the supplied row.
            /// </summary>
            /// <param name="baseRow">
            /// The row affected.
            /// </param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                var row         = (ProbHeadingLinkRow) baseRow;
                // Only the current key is set. The persisted key stays zero, so the row still
                // counts as new until a load sets it.
                row._currentProbheadinglinkId         = _probheadinglinkId;
            }
            #endregion // Methods

            #region Properties

      /// <summary>
            /// Gets the where clause need to specify this IDX.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The restriction is rebuilt from the stored id on each read. Equal ids always
                    // give the same WHERE condition.
                    return TableInfo.ProbheadinglinkId.Equal(S.Parameter(_probheadinglinkId));
                }
            }
            #endregion // Properties
        }
        #endregion // IdxProbheadinglinkId

        #region CustomSearch
        /// <summary>
        /// Class for loading <c>ProbHeadingLink</c> rows by using a custom search.
        /// </summary>
        [ExcludeFromCodeCoverage()]
        public sealed class CustomSearch : ProbHeadingLinkRowIdx
        {
            #region Data members
            /// <summary>
            /// The restriction stays null until it is set or combined. Until then InnerRestriction
            /// also returns null.
            /// </summary>
            Restriction _restriction = null;
            OrderBy _orderBy = null;
            #endregion // Data Members

            #region Constructors
            /// <summary>
            /// Allows for a full custom search without using a where clause in the Idx.
            /// </summary>
            public CustomSearch() : base()
            {
                // The OrderBy is created up front, so the read-only OrderBy property is never
                // null. Callers add columns to it rather than replacing it.
                _orderBy = PrivateSelect.CreateOrderBy();
            }
            #endregion // Constructors

            #region Properties
            /// <summary>
            /// Updates the optional primary key(s) in the row. Currently not in use, this IDX does not have an IDX table specified.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }
            /// <summary>
            /// Gets the Restriction that can be appended to the where clause in the <c>ToSelectStatement</c> method.
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get 
                { 
                    return _restriction;
                }
            }
            /// <summary>
            /// Gets the OrderBy that should be used in the <c>ORDER BY</c> clause in the <c>ToSelectStatement</c> method.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>   
            /// The Restriction that specifies the <c>WHERE</c> clause.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // Setting this replaces any restriction built through RestrictionAnd or
                    // RestrictionOr.
                    _restriction = value;
                }
            }

            /// <summary>   
            /// The OrderBy that need to be set in the CustomSearch IDX. This OrderBy can contain multiple columns and will specify the <c>ORDER BY</c> clause.
            /// </summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }
            #endregion // Properties

            #region Methods
            /// <summary>
            /// Adds a restriction to the query using the <c>AND</c> operator. 
            /// If this is the only restriction, it does the same as using the <c>Restriction</c> property.
            /// </summary>
            /// <param name="rightHandSide">
            /// rightHandSide The restriction to use the AND operator with.
            /// </param>
            public void RestrictionAnd (Restriction rightHandSide)
            {
                // The first call simply takes the given restriction. Later calls combine it with
                // everything gathered so far.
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
            /// Adds a restriction to the query using the <c>OR</c> operator. 
            /// If no restriction has been supplied, it does the same as using the <c>Restriction</c> property.
            /// </summary>
            /// <param name="rightHandSide">
            /// rightHandSide The restriction to use the OR operator with.
            /// </param>
            public void RestrictionOr (Restriction rightHandSide)
            {
                // As with RestrictionAnd, the first call only assigns. After that the new
                // restriction is joined with Or to the whole existing one, so mixing And and Or
                // calls depends on the order of the calls.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.Or(rightHandSide);
                }
            }
            #endregion // Methods
        }
        #endregion CustomSearch
    }
    #region ProbHeadingLinkRecordData Class
    /// <summary>
    /// An in-memory buffer for fields in the ProbHeadingLink table.
    /// </summary>
    /// <remarks>
    /// It can hold the data for any setting in the table or any joined tables.
    /// But the user is responsible for filling the data.
    /// </remarks>
    [ExcludeFromCodeCoverage()]
    public class ProbHeadingLinkRecordData
    {
        /// <summary>A buffer for the ProbheadinglinkId field.</summary>
        public int      ProbheadinglinkId;
        /// <summary>A buffer for the ProbId field.</summary>
        public int      ProbId;
        /// <summary>A buffer for the HeadingId field.</summary>
        public int      HeadingId;
        /// <summary>A buffer for the Registered field.</summary>
        public DateTime Registered = DateTime.MinValue;
        /// <summary>A buffer for the RegisteredAssociateId field.</summary>
        public int      RegisteredAssociateId;
        /// <summary>A buffer for the Updated field.</summary>
        public DateTime Updated = DateTime.MinValue;
        /// <summary>A buffer for the UpdatedAssociateId field.</summary>
        public int      UpdatedAssociateId;
        /// <summary>A buffer for the UpdatedCount field.</summary>
        public short    UpdatedCount;
    }
    #endregion // ProbHeadingLinkRecordData Class
}
#pragma warning restore S3253 // declare this class as abstract to prevent instantiation
