namespace ZenreTix.CRM.Rows
{
#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required
#pragma warning disable CS0114 // Member hides inherited member; missing override keyword
#pragma warning disable CS8424 // The EnumeratorCancellation attribute has no effect in the type of the parameter of the implemented interface member
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Threading;
    using System.Threading.Tasks;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Exceptions;
    using ZenreTix.Factory;
    using ZenreTix.Util;
    using Zomp.SyncMethodGenerator;

    #region IntentHeadingLink Row Class
    /// <summary>
    /// Provides access to the properties of a row in or from the IntentHeadingLink table.
    /// Represents a single row in the database.
    /// Usually created through a <see cref="IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase">query</see> of the IntentHeadingLink table.
    /// <para>A query for a single row will return a IntentHeadingLinkRow instance.</para>
    /// <para>To create a new row in the database, create a new instance through IntentHeadingLinkRow.CreateNew().</para>
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class IntentHeadingLinkRow : TableRowBase
    {
        #region Private member variables

        // initialiser med kolonne info
        private IntentHeadingLinkTableInfo _tableInfo;
        /// <summary>
        /// Persisted field value for IntentheadinglinkId
        /// </summary>
        protected int _persistedIntentheadinglinkId;

        /// <summary>
        /// Persisted field value for IntentId
        /// </summary>
        protected int _persistedIntentId;

        /// <summary>
        /// Persisted field value for HeadingId
        /// </summary>
        protected int _persistedHeadingId;

        /// <summary>
        /// Persisted field value for RegisteredAssociateId
        /// </summary>
        protected int _persistedRegisteredAssociateId;

        /// <summary>
        /// Persisted field value for UpdatedAssociateId
        /// </summary>
        protected int _persistedUpdatedAssociateId;

        /// <summary>
        /// Persisted field value for UpdatedCount
        /// </summary>
        protected short _persistedUpdatedCount;

        /// <summary>
        /// Current (new) field value for IntentheadinglinkId
        /// </summary>
        protected int _currentIntentheadinglinkId;

        /// <summary>
        /// Current (new) field value for IntentId
        /// </summary>
        protected int _currentIntentId;

        /// <summary>
        /// Current (new) field value for HeadingId
        /// </summary>
        protected int _currentHeadingId;

        /// <summary>
        /// Current (new) field value for RegisteredAssociateId
        /// </summary>
        protected int _currentRegisteredAssociateId;

        /// <summary>
        /// Current (new) field value for UpdatedAssociateId
        /// </summary>
        protected int _currentUpdatedAssociateId;

        /// <summary>
        /// Current (new) field value for UpdatedCount
        /// </summary>
        protected short _currentUpdatedCount;
        #endregion

        #region The field interface
        /// <summary>
        /// The full field interface of IntentHeadingLink.
        /// <para>Get/set values using field names, such as IntentHeadingLinkTableInfo.IntentheadinglinkIdColumn.</para>
        /// </summary>
        /// <exception cref="SoException">If setting the primary key.</exception>
        public override object this[string fieldName]
        {
            get
            {
                // The name is lower-cased and stripped of underscores before matching, so
                // "Intent_Id", "INTENTID" and "intentid" all select the same column.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentheadinglinkid":
                        return IntentheadinglinkId;
                    case "intentid":
                        return IntentId;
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Values are cast straight to the column's type, so a boxed long or a string for
                // an int column throws InvalidCastException rather than converting.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentheadinglinkid":
                        // The key can only come from loading or from SetPrimaryKey after an
                        // insert; the row's identity never changes through the field interface.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "intentid":
                        IntentId = (int)value;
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
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        //S-GEN-SKIP-START
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same mapping as the indexer's setter, including the refusal to set the primary key;
            // the two switches must be kept in step when a column is added.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "intentheadinglinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "intentid":
                    IntentId = (int)value;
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
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }
        //S-GEN-SKIP-END

        //S-GEN-SKIP-START
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // A loaded row answers only for fields of this exact TableInfo instance, while a new
            // row accepts any field of the same table; a field from another table gets null.
            if (((field.Parent == TableInfo) && (IsNew == false)) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentheadinglinkid":
                        // Without read rights the caller sees zero rather than the stored value,
                        // so zero here cannot be told apart from a hidden value; use
                        // IsPersistedFieldValueKnown to distinguish them.
                        return _sentries.FieldRight(_tableInfo.IntentheadinglinkId).CanDo(EFieldRight.Read) ? _persistedIntentheadinglinkId : 0;
                    case "intentid":
                        return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read) ? _persistedIntentId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
                    case "registered":
                        // Hidden dates come back as DateTime.MinValue, the same value an unset
                        // date holds.
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The cast keeps the boxed type a short in both branches, so callers
                        // unboxing to short do not fail on a hidden value.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
            {
                return null;
            }
        }
        //S-GEN-SKIP-END

        //S-GEN-SKIP-START
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so a value reported as known
            // here is the one that method returns.
            if (((field.Parent == TableInfo) && (IsNew == false)) || field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "intentheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.IntentheadinglinkId).CanDo(EFieldRight.Read);
                    case "intentid":
                        return _sentries.FieldRight(_tableInfo.IntentId).CanDo(EFieldRight.Read);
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

            // Reached for a field of another table and also for an unknown field name, which here
            // gives false instead of the ArgumentException thrown elsewhere.
            return false;
        }
        //S-GEN-SKIP-END

        /// <summary>
        /// Persisted field value for Registered
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;

        /// <summary>
        /// Persisted field value for Updated
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;

        /// <summary>
        /// Current (new) field value for Registered
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;

        /// <summary>
        /// Current (new) field value for Updated
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;

        #endregion
        #region Ctor and Ctor helpers
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        /// <summary>
        /// Constructor for providing identifier information from an index.
        /// </summary>
        /// <param name="idx">Specifies the  need of an InformationIndex (contains filtering and loading information).</param>
        protected internal IntentHeadingLinkRow(IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase idx)
            : base(idx)
        {
            // A null index means the row was made by CreateNew rather than by a query, so the
            // shared table description is used instead.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetIntentHeadingLinkTableInfo();
            }
        }
        #endregion
        #region Factory methods

        /// <summary>
        /// Creates a new row .
        /// </summary>
        /// <returns></returns>
        public static IntentHeadingLinkRow CreateNew()
        {
            return (IntentHeadingLinkRow)ClassFactory.Create(typeof(IntentHeadingLinkRow));
        }
        #endregion
        #region GetFromReader
        /// <summary>
        /// Provides a IntentHeadingLinkRow object, which is linked to the underlying databases IntentHeadingLink table using the specified reader.
        /// A new row is always returned.
        /// The row is loaded from the reader only if the value of the primary key in the reader is not null.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static IntentHeadingLinkRow GetFromReader(SoDataReader reader, IntentHeadingLinkTableInfo tableInfo)
        {
            IntentHeadingLinkRow row = IntentHeadingLinkRow.CreateNew();
            // A row from an outer join may have a null key; the row is then returned unloaded and
            // stays new.
            if (reader[tableInfo.IntentheadinglinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }
        #endregion

        /// <summary>
        /// Gets a single row from the DB, based upon the supplied search conditions
        /// </summary>
        /// <param name="query">Row query identifier. Defines the search conditions.</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns></returns>
        /// <remarks>If more than one row is found the first one is returned. If none are found, NULL is returned</remarks>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<IntentHeadingLinkRow> GetFromCustomSearchAsync(IntentHeadingLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            // Returns the first matching row; per the index class the result is a row object,
            // which stays new when nothing matched.
            return await query.ToIntentHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets a IntentHeadingLinkRow from the IntentheadinglinkId column.
        /// May return NULL.
        /// </summary>
        /// <param name="intentheadinglinkId">Value to search by</param>
        /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
        /// <returns></returns>
        public static async Task<IntentHeadingLinkRow> GetFromIdxIntentheadinglinkIdAsync(int intentheadinglinkId, CancellationToken cancellationToken = default)
        {
            // Searches only by primary key; the index also writes this key into the row before it
            // loads.
            IntentHeadingLinkRow.IdxIntentheadinglinkId idx = new IntentHeadingLinkRow.IdxIntentheadinglinkId(intentheadinglinkId);
            return await idx.ToIntentHeadingLinkRowAsync(cancellationToken);
        }

        #region Properties
        /// <summary>
        /// This table's corresponding TableInfo-object
        /// </summary>
        public override TableInfo TableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        public IntentHeadingLinkTableInfo IntentHeadingLinkTableInfo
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

        public override string ToString()
        {
            string sRetVal = "IntentHeadingLink ";
            if (IsNew)
            {
                sRetVal += "[New] ";
            }

            if (IsDirty)
            {
                sRetVal += "[Dirty] ";
            }

            // Prints the current key, so a new row shows its placeholder value rather than a
            // stored one.
            sRetVal += "(" + IntentheadinglinkId.ToString() + ") ";
            return sRetVal;
        }
        #endregion

        protected override Parameter InnerPrimaryKeyValue
        {
            // The parameter uses the current key, so the update is aimed at the row the object was
            // loaded from only because the current and persisted keys must match.
            get { return S.Parameter(Convert.ToInt32(_currentIntentheadinglinkId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.IntentheadinglinkId; }
        }

        public override bool IsNew
        {
            // A row counts as new exactly while its persisted key is zero, so a zero identifier
            // can never name a stored row.
            get { return _persistedIntentheadinglinkId == 0; }
        }

        public override void SetRowAsNew()
        {
            _persistedIntentheadinglinkId = 0;
            // The current key gets -1 so that it differs from the persisted zero, which makes the
            // row dirty and therefore saved as an insert.
            _currentIntentheadinglinkId = -1;
        }

        public override bool IsDirty
        {
            get
            {
                // Compares every column, including the key, so the -1 set by SetRowAsNew alone
                // marks a new row dirty.
                return (_currentIntentheadinglinkId != _persistedIntentheadinglinkId)
                       || (_currentIntentId != _persistedIntentId)
                       || (_currentHeadingId != _persistedHeadingId)
                       || (_currentRegistered != _persistedRegistered)
                       || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                       || (_currentUpdated != _persistedUpdated)
                       || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                       || (_currentUpdatedCount != _persistedUpdatedCount);
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection retVal = new ArgumentParameterCollection();

                // An insert sends every column, unchanged ones included, so defaults left at zero
                // or DateTime.MinValue are written as they are.
                if (IsNew)
                {
                    retVal[_tableInfo.IntentheadinglinkId] = S.Parameter(_currentIntentheadinglinkId);
                    retVal[_tableInfo.IntentId] = S.Parameter(_currentIntentId);
                    retVal[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only column passed with the extra flag, both on insert
                    // and on update.
                    retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update locates the row by its key, so a changed key is refused here
                    // before any column is collected.
                    if (_currentIntentheadinglinkId != _persistedIntentheadinglinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. IntentHeadingLink.IntentheadinglinkId) should be the same for an SQL UPDATE command!", true);
                    }

                    // On update only columns whose current value differs from the persisted one
                    // are sent; an empty collection means no column changed.
                    if (_currentIntentId != _persistedIntentId)
                    {
                        retVal[_tableInfo.IntentId] = S.Parameter(_currentIntentId);
                    }

                    if (_currentHeadingId != _persistedHeadingId)
                    {
                        retVal[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        retVal[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        retVal[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        retVal[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        retVal[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        retVal[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                return retVal;
            }
        }

        #region The column interface
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

        /// <summary>
        /// Index/indexer for column IntentheadinglinkId in table - extended to check object state. Only for use internally, do not use externally unless instructed.
        /// </summary>
        public virtual int IntentheadinglinkId
        {
            get
            {
                return _currentIntentheadinglinkId;
            }
        }

        /// <summary>
        /// Index/indexer for column IntentId in table - extended to check object state. Only for use internally, do not use externally unless instructed.
        /// </summary>
        public virtual int IntentId
        {
            get
            {
                return _currentIntentId;
            }

            set
            {
                // The setters only assign on a change; dirtiness is worked out from the persisted
                // copies, not from a flag set here.
                if (_currentIntentId != value)
                {
                    _currentIntentId = value;
                }
            }
        }

        /// <summary>
        /// Index/indexer for column HeadingId in table - extended to check object state. Only for use internally, do not use externally unless instructed.
        /// </summary>
        public virtual int HeadingId
        {
            get
            {
                return _currentHeadingId;
            }

            set
            {
                if (_currentHeadingId != value)
                {
                    _currentHeadingId = value;
                }
            }
        }

        /// <summary>
        /// Index/indexer for column Registered in table - extended to check object state. Only for use internally, do not use externally unless instructed.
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
        /// Index/indexer for column RegisteredAssociateId in table - extended to check object state. Only for use internally, do not use externally unless instructed.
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
        /// Index/indexer for column Updated in table - extended to check object state. Only for use internally, do not use externally unless instructed.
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
        /// Index/indexer for column UpdatedAssociateId in table - extended to check object state. Only for use internally, do not use externally unless instructed.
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
        /// Index/indexer for column UpdatedCount in table - extended to check object state. Only for use internally, do not use externally unless instructed.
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
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

        #endregion

        /// <summary>
        /// Reset in-memory object to the values of the persisted fields in the row
        /// </summary>
        protected override void Reset()
        {
            // Discards every unsaved change, including a key set by SetRowAsNew or SetPrimaryKey.
            _currentIntentheadinglinkId = _persistedIntentheadinglinkId;
            _currentIntentId = _persistedIntentId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        //S-GEN-SKIP-START
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The reader's table description replaces the one from the constructor, so later field
            // lookups use the columns of this query.
            _tableInfo = (IntentHeadingLinkTableInfo)tableInfo;
            // Direct casts require non-null values of the exact column types; a DBNull in any
            // column makes the load throw.
            _persistedIntentheadinglinkId = (int)reader[_tableInfo.IntentheadinglinkId];
            _persistedIntentId = (int)reader[_tableInfo.IntentId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // The current values are copied from the persisted ones only after all reads, so a
            // freshly loaded row is not dirty.
            Reset();
        }
        //S-GEN-SKIP-END

        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key; the persisted key follows in OnSavedAsync after a
            // successful insert, which also ends IsNew.
            _currentIntentheadinglinkId = primaryKey;
        }

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are copied only after a successful insert or update; after a
                // failure the row keeps its pending changes and stays dirty for a retry.
                if (SqlType == SqlType.IsInsert || (SqlType == SqlType.IsUpdate))
                {
                    _persistedIntentheadinglinkId = _currentIntentheadinglinkId;
                    _persistedIntentId = _currentIntentId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }

            // The base is called after the copy, so anything it runs already sees the row as
            // clean.
            await base.OnSavedAsync(bSucceeded);
        }

        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator may rewrite current values, and a
            // change it makes can leave the row dirty.
            rowValidator.ValidateField(ref _currentIntentheadinglinkId, this._tableInfo.IntentheadinglinkId);
            rowValidator.ValidateField(ref _currentIntentId, this._tableInfo.IntentId);
            rowValidator.ValidateField(ref _currentHeadingId, this._tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, this._tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, this._tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, this._tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, this._tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, this._tableInfo.UpdatedCount);
        }

        /// <summary>
        /// Gets a single row from the DB, based upon the supplied search conditions
        /// </summary>
        /// <param name="query">Row query identifier. Defines the search conditions.</param>
        /// <returns></returns>
        /// <remarks>If more than one row is found the first one is returned. If none are found, NULL is returned</remarks>
        public static IntentHeadingLinkRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToIntentHeadingLinkRow();
        }

        #region Index nested class
        /// <summary>
        /// Class for running queries for the IntentHeadingLink table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class IntentHeadingLinkRowIdxBase : IdxBase<IntentHeadingLinkTableInfo>
        {
            public static implicit operator IntentHeadingLinkRow(IntentHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToIntentHeadingLinkRow();
            }

            public static implicit operator IntentHeadingLinkRows(IntentHeadingLinkRowIdxBase pThis)
            {
                return pThis.ToIntentHeadingLinkRows();
            }

            /// <summary>
            /// Constructor for index class
            /// </summary>
            protected IntentHeadingLinkRowIdxBase()
                : base(TablesInfo.GetIntentHeadingLinkTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.", false)]
            public IntentHeadingLinkTableInfo IntentHeadingLinkTableInfo
            {
                get
                {
                    return TableInfo;
                }
            }

            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRow. Will never return NULL.
            /// </summary>
            /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentHeadingLinkRow> ToIntentHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToIntentHeadingLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRow. Will never return NULL.
            /// </summary>
            /// <param name="handler">Use to control how and whether the row is loaded from the query</param>
            /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentHeadingLinkRow> ToIntentHeadingLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory is given this index, so the row takes this index's table description
                // and filtering before it loads.
                IntentHeadingLinkRow row = (IntentHeadingLinkRow)ClassFactory.Create(typeof(IntentHeadingLinkRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }


            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRows collection. Will never return NULL, but may return an empty collection.
            /// </summary>
            /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentHeadingLinkRows> ToIntentHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToIntentHeadingLinkRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRows collection. Will never return NULL, but may return an empty collection.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory to make customised row handlers</param>
            /// <param name="cancellationToken">A cancellation token that can be used by other objects or threads to receive notice of cancellation.</param>
            /// <returns></returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<IntentHeadingLinkRows> ToIntentHeadingLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is built from this index and loads every row matching its
                // restriction and order.
                IntentHeadingLinkRows rows = new IntentHeadingLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRow. Will never return NULL.
            /// </summary>
            /// <returns></returns>
            public IntentHeadingLinkRow ToIntentHeadingLinkRow()
            {
                return ToIntentHeadingLinkRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRow. Will never return NULL.
            /// </summary>
            /// <param name="handler">Use to control how and whether the row is loaded from the query</param>
            /// <returns></returns>
            public IntentHeadingLinkRow ToIntentHeadingLinkRow(ITableRowLoadHandler handler)
            {
                IntentHeadingLinkRow row = (IntentHeadingLinkRow)ClassFactory.Create(typeof(IntentHeadingLinkRow), this);
                row.RowLoad(handler);
                return row;
            }


            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRows collection. Will never return NULL, but may return an empty collection.
            /// </summary>
            /// <returns></returns>
            public IntentHeadingLinkRows ToIntentHeadingLinkRows()
            {
                return ToIntentHeadingLinkRows((ITableRowLoadHandlerFactory)null);
            }

            /// <summary>
            /// Allocates and populates a new IntentHeadingLinkRows collection. Will never return NULL, but may return an empty collection.
            /// </summary>
            /// <param name="tableRowHandlerFactory">Factory to make customised row handlers</param>
            /// <returns></returns>
            public IntentHeadingLinkRows ToIntentHeadingLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                IntentHeadingLinkRows rows = new IntentHeadingLinkRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }
        /// <summary>
        ///  Use to filter IntentHeadingLink rows using searching criteria, or to load or delete rows as a collection etc
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class IntentHeadingLinkRowIdx : IntentHeadingLinkRow.IntentHeadingLinkRowIdxBase
        {
            /// <summary>
            /// Constructor for index class
            /// </summary>
            protected IntentHeadingLinkRowIdx()
            {
            }
        }

        /// <summary>
        /// Class for running queries for a single row from the IntentHeadingLink table, using the IntentheadinglinkId column
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxIntentheadinglinkId : IntentHeadingLinkRow.IntentHeadingLinkRowIdx
        {
            int _intentheadinglinkId;

            public IdxIntentheadinglinkId(int intentheadinglinkId)
            {
                _intentheadinglinkId = intentheadinglinkId;
            }

            //S-GEN-SKIP-START
            /// <summary>
            /// Callback method. This is invoked when a restriction is successfully loaded by this Idx, if the
            /// Idx was created to "USE INDEX (ix)". This will happen right before the row is Loaded().
            /// </summary>
            /// <param name="baseRow"></param>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((IntentHeadingLinkRow)baseRow)._currentIntentheadinglinkId = _intentheadinglinkId;
            }
            //S-GEN-SKIP-END

            /// <summary>
            /// Restricts to rows where IntentheadinglinkId matches the supplied value
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Compared through a parameter, so the key is never written into the SQL text.
                    return
                         TableInfo.IntentheadinglinkId.Equal(S.Parameter(_intentheadinglinkId));
                }
            }
        }

        /// <summary>
        /// Instantiate and use to return either a single IntentHeadingLinkRow or a collection of IntentHeadingLinkRow using your supplied search conditions
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : IntentHeadingLinkRow.IntentHeadingLinkRowIdx
        {
            Restriction _restriction;
            OrderBy _orderBy;

            /// <summary>
            /// Ctor
            /// </summary>
            public CustomSearch()
            {
                // The sort order is created at once so callers can add columns through OrderBy
                // without a null check.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            //S-GEN-SKIP-START
            /// <summary>
            /// Callback method. This is invoked when a restriction is successfully loaded by this Idx, if the
            /// Idx was created to "USE INDEX (ix)". This will happen right before the row is Loaded().
            /// </summary>
            /// <param name="row"></param>
            public override void UpdateRow(TableRowBase row)
            {
            }
            //S-GEN-SKIP-END

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Null until a condition is set, so a search without any restriction is passed
                    // on unfiltered.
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
            /// Restrict the query using this search condition. This allows you to search for rows based on a value in one or more columns.
            /// </summary>
            public Restriction Restriction { get { return _restriction; } set { _restriction = value; } }
            /// <summary>
            /// Define sorting options by assigning columns names (from IntentHeadingLink) and their desired sorting order.
            /// </summary>
            public OrderBy OrderBy { get { return _orderBy; } }

            /// <summary>
            /// Append a new constraint using the AND operator between the currently stored constraint and the supplied one.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first condition is stored as given, so the first And or Or call sets the
                // restriction rather than combining it with nothing.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// Append a new constraint using the OR operator between the currently stored constraint and the supplied one.
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps everything gathered so far, so a.And(b) followed by Or(c) reads
                // as (a and b) or c.
                _restriction = _restriction.Or(rightHandSide);
            }
        }
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
        #endregion
    }
    #endregion
}
