namespace ZenreTix.CRM.Rows
{
    using Zomp.SyncMethodGenerator;
    using System;

    using ZenreTix.Exceptions;
    using ZenreTix.Util;
    using ZenreTix.Communicator;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;
    using ZenreTix.Factory;

    using ZenreTix.CRM.Data;

#pragma warning disable CA1001 // Types that own disposable fields should be disposable
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class TravelGeneratedTransactionRow : TableRowBase
    {
        private TravelGeneratedTransactionTableInfo _tableInfo;
        protected int _persistedTravelgeneratedtransactionId;
        protected int _persistedTravelId;
        protected int _persistedTranlogfirstId;
        protected int _persistedTranloglastId;
        protected short _persistedRecordstatus;
        protected uint _persistedTransmissionnumber;
        protected short _persistedTransmissiontype;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _currentTravelgeneratedtransactionId;
        protected int _currentTravelId;
        protected int _currentTranlogfirstId;
        protected int _currentTranloglastId;
        protected short _currentRecordstatus;
        protected uint _currentTransmissionnumber;
        protected short _currentTransmissiontype;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;

        /// <summary>TravelGeneratedTransaction indexed property.</summary>
        /// <param name="fieldName">Valid values: TravelgeneratedtransactionId, TravelId, TranlogfirstId, TranloglastId, Recordstatus, Transmissionnumber, Transmissiontype, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount</param>
        /// <value>If an error occurs while getting or setting the field's value, and it's possible to recover from the problem, a SoExceptionCollection containing one or more SoException instances are thrown.</value>
        /// <exception cref="System.ArgumentException">If the fieldName doesn't match any fields. Fix by using a valid fieldName. This exception is NOT recoverable.</exception>
        /// <returns>The value of the specified fieldName.</returns>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match without regard to case, and underscores are ignored. For
                // example "Tranlog_First_ID" and "tranlogfirstid" both become "tranlogfirstid" and
                // reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "travelgeneratedtransactionid":
                        return TravelgeneratedtransactionId;

                    case "travelid":
                        return TravelId;

                    case "tranlogfirstid":
                        return TranlogfirstId;

                    case "tranloglastid":
                        return TranloglastId;

                    case "recordstatus":
                        return Recordstatus;

                    case "transmissionnumber":
                        return Transmissionnumber;

                    case "transmissiontype":
                        return Transmissiontype;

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
                        // Any other name throws ArgumentException, which the docs above call not
                        // recoverable, unlike a SoException thrown while the value itself is read
                        // or set.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                // Each cast below unboxes, so the value must be boxed as exactly the field's type.
                // A boxed int passed for Recordstatus, or a long passed for TravelId, throws
                // InvalidCastException, and null throws NullReferenceException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "travelgeneratedtransactionid":
                        // The key can be changed only by SetPrimaryKey or by an index's UpdateRow,
                        // never through the indexer. Reading it through the indexer is still
                        // allowed.
                        throw new SoException("It is not possible assign a value to the primary key.", true);

                    case "travelid":
                        TravelId = (int)value;
                        break;

                    case "tranlogfirstid":
                        TranlogfirstId = (int)value;
                        break;

                    case "tranloglastid":
                        TranloglastId = (int)value;
                        break;

                    case "recordstatus":
                        Recordstatus = (short)value;
                        break;

                    case "transmissionnumber":
                        Transmissionnumber = (uint)value;
                        break;

                    case "transmissiontype":
                        Transmissiontype = (short)value;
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
                        // The name is checked before the value is cast, so an unknown name throws
                        // ArgumentException even when the value is also of the wrong type.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>Set value (internal-use property)</summary>
        /// <param name="fieldName">Valid values: TravelgeneratedtransactionId, TravelId, TranlogfirstId, TranloglastId, Recordstatus, Transmissionnumber, Transmissiontype, Registered, RegisteredAssociateId, Updated, UpdatedAssociateId, UpdatedCount</param>
        /// <param name="value">The value to set for the specified fieldName.</param>
        /// <exception cref="System.ArgumentException">If the fieldName doesn't match any fields. Fix by using a valid fieldName. This exception is NOT recoverable.</exception>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This repeats the indexer's setter case for case. A field added to one of them has to
            // be added to the other as well, and also to the getter, GetPersistedFieldValue,
            // IsPersistedFieldValueKnown, IsDirty, Reset, OnLoad, OnSavedAsync and Validate.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "travelgeneratedtransactionid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);

                case "travelid":
                    TravelId = (int)value;
                    break;

                case "tranlogfirstid":
                    TranlogfirstId = (int)value;
                    break;

                case "tranloglastid":
                    TranloglastId = (int)value;
                    break;

                case "recordstatus":
                    Recordstatus = (short)value;
                    break;

                case "transmissionnumber":
                    Transmissionnumber = (uint)value;
                    break;

                case "transmissiontype":
                    Transmissiontype = (short)value;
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

        /// <summary>Internal use only</summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // Only a row that has been loaded must be asked with the very TableInfo instance it
            // holds, while a new row accepts any TableInfo of the same table. A field from another
            // table, or from another instance of this table on a loaded row, gives null instead of
            // an exception.
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "travelgeneratedtransactionid":
                        // Without read rights the persisted value is not returned, and the zero of
                        // the field's type takes its place. A caller cannot tell a hidden value
                        // from a real 0, so IsPersistedFieldValueKnown must be checked first.
                        return _sentries.FieldRight(_tableInfo.TravelgeneratedtransactionId).CanDo(EFieldRight.Read) ? _persistedTravelgeneratedtransactionId : 0;

                    case "travelid":
                        return _sentries.FieldRight(_tableInfo.TravelId).CanDo(EFieldRight.Read) ? _persistedTravelId : 0;

                    case "tranlogfirstid":
                        return _sentries.FieldRight(_tableInfo.TranlogfirstId).CanDo(EFieldRight.Read) ? _persistedTranlogfirstId : 0;

                    case "tranloglastid":
                        return _sentries.FieldRight(_tableInfo.TranloglastId).CanDo(EFieldRight.Read) ? _persistedTranloglastId : 0;

                    case "recordstatus":
                        // The fallback is cast to short so that both branches box to the same
                        // type, and a caller that unboxes with (short) works whether or not read
                        // rights are given.
                        return _sentries.FieldRight(_tableInfo.Recordstatus).CanDo(EFieldRight.Read) ? _persistedRecordstatus : (short)0;

                    case "transmissionnumber":
                        // The fallback 0 takes the uint type of the other branch, so a hidden
                        // value unboxes with (uint) just like a readable one.
                        return _sentries.FieldRight(_tableInfo.Transmissionnumber).CanDo(EFieldRight.Read) ? (uint)_persistedTransmissionnumber : 0;

                    case "transmissiontype":
                        return _sentries.FieldRight(_tableInfo.Transmissiontype).CanDo(EFieldRight.Read) ? _persistedTransmissiontype : (short)0;

                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;

                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;

                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;

                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;

                    case "updatedcount":
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;

                    default:
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            // Null here means the field is not on this row's table, which is not the same as a
            // value hidden by field rights; a hidden value comes back as 0 or DateTime.MinValue
            // above.
            return null;
        }

        /// <summary>Internal use only</summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "travelgeneratedtransactionid":
                        return _sentries.FieldRight(_tableInfo.TravelgeneratedtransactionId).CanDo(EFieldRight.Read);

                    case "travelid":
                        return _sentries.FieldRight(_tableInfo.TravelId).CanDo(EFieldRight.Read);

                    case "tranlogfirstid":
                        return _sentries.FieldRight(_tableInfo.TranlogfirstId).CanDo(EFieldRight.Read);

                    case "tranloglastid":
                        return _sentries.FieldRight(_tableInfo.TranloglastId).CanDo(EFieldRight.Read);

                    case "recordstatus":
                        return _sentries.FieldRight(_tableInfo.Recordstatus).CanDo(EFieldRight.Read);

                    case "transmissionnumber":
                        return _sentries.FieldRight(_tableInfo.Transmissionnumber).CanDo(EFieldRight.Read);

                    case "transmissiontype":
                        return _sentries.FieldRight(_tableInfo.Transmissiontype).CanDo(EFieldRight.Read);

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
            // False covers both a field from another table and a field name that matches no case,
            // unlike GetPersistedFieldValue, which throws for an unknown name.
            return false;
        }


        /// <summary>Internal use only</summary>
        protected internal TravelGeneratedTransactionRow(TravelGeneratedTransactionRowIdxBase idx)
            : base(idx)
        {
            // A row built from an index takes the TableInfo instance of that index. Otherwise it
            // uses the shared instance for the table, which OnLoad may later swap for the one
            // belonging to the reader.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetTravelGeneratedTransactionTableInfo();
            }
        }

        /// <summary>Create new, empty, unsaved TravelGeneratedTransaction</summary>
        /// <returns>The new TravelGeneratedTransaction instance.</returns>
        public static TravelGeneratedTransactionRow CreateNew()
        {
            // The row is made through ClassFactory, not with new, so a registered subclass of this
            // row can be returned instead. The cast fails if the registered type does not derive
            // from this class.
            return (TravelGeneratedTransactionRow)ClassFactory.Create(typeof(TravelGeneratedTransactionRow));
        }

        /// <summary>Internal use only</summary>
        public static TravelGeneratedTransactionRow GetFromReader(SoDataReader reader, TravelGeneratedTransactionTableInfo tableInfo)
        {
            TravelGeneratedTransactionRow row = CreateNew();
            // A null key column means the reader has no row of this table here. In that case the
            // returned row stays new and empty instead of being loaded with nulls that the casts
            // in OnLoad could not unbox.
            if (reader[tableInfo.TravelgeneratedtransactionId] != null)
            {
                row.Load(reader, tableInfo);
            }
            return row;
        }

        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async System.Threading.Tasks.Task<TravelGeneratedTransactionRow> GetFromCustomSearchAsync(TravelGeneratedTransactionRow.CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The search is run exactly as built. With no restriction set, InnerRestriction is
            // null and no filter is added by this class.
            return await query.ToTravelGeneratedTransactionRowAsync(cancellationToken);
        }

        public static async System.Threading.Tasks.Task<TravelGeneratedTransactionRow> GetFromIdxTravelgeneratedtransactionIdAsync(System.Int32 travelgeneratedtransactionId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // The lookup goes by primary key, so it matches at most one row.
            var idx = new IdxTravelgeneratedtransactionId(travelgeneratedtransactionId);
            return await idx.ToTravelGeneratedTransactionRowAsync(cancellationToken);
        }

        /// <summary>Gets the table schema/metadata associated with this instance.</summary>
        /// <value>A TableInfo class instance.</value>
        public override TableInfo TableInfo
        {
            get
            {
                // This is the instance chosen in the constructor or replaced in OnLoad, and the
                // same one is returned by TravelGeneratedTransactionTableInfo.
                return _tableInfo;
            }
        }

        /// <summary>Gets the typed version of the TableInfo property.</summary>
        /// <value>A TravelGeneratedTransactionTableInfo class instance.</value>
        public TravelGeneratedTransactionTableInfo TravelGeneratedTransactionTableInfo
        {
            get
            {
                return _tableInfo;
            }
        }

        /// <summary>This function provides a generic interface for the RowDefaulter mechanisms.</summary>
        /// <param name="strategy">The DefaulterStrategy to use when setting the defaults. Decides whether to only modify missing or also existing data.</param>
        public async override System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
        {
            // Whether existing values are overwritten or only missing ones are filled depends on
            // the strategy passed in, and RowDefaulter applies it.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>Gets the TravelGeneratedTransaction object as text for debugging. Also includes textual versions of the current field values and the status of the object (IsDirty, IsNew).</summary>
        /// <returns>Current object's data as a text.</returns>
        public override string ToString()
        {
            string text = "TravelGeneratedTransaction ";
            if (IsNew)
            {
                text += "[New] ";
            }
            if (IsDirty)
            {
                text += "[Dirty] ";
            }
            // For a new row from CreateNew this gives "TravelGeneratedTransaction [New] (0) ".
            // After SetRowAsNew it gives "TravelGeneratedTransaction [New] [Dirty] (-1) ". The
            // text always ends with a space.
            text += "(" + this.TravelgeneratedtransactionId.ToString() + ") ";
            return text;
        }

        /// <summary>Internal use only</summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get
            {
                // The key sent for a DELETE or UPDATE is the current value. InnerFieldValuePairs
                // has already refused an UPDATE in which it differs from the persisted one.
                return S.Parameter(Convert.ToInt32(_currentTravelgeneratedtransactionId));
            }
        }
        /// <summary>Internal use only</summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get
            {
                return _tableInfo.TravelgeneratedtransactionId;
            }
        }

        /// <summary>Checks if this instance is a new row that hasn't been saved into the database yet.</summary>
        /// <value>True for a new instance, false otherwise.</value>
        public override bool IsNew
        {
            get
            {
                // A persisted key of 0 is what marks a row as new. Both a row from CreateNew and
                // one passed to SetRowAsNew have it, and a successful insert replaces it with the
                // key copied over in OnSavedAsync.
                return _persistedTravelgeneratedtransactionId == 0;

            }
        }

        public override void SetRowAsNew()
        {
            _persistedTravelgeneratedtransactionId = 0;
            // The current key differs from the persisted 0, so the row reports IsDirty and IsNew
            // at once. On the next save InnerFieldValuePairs then sends every field as for an
            // insert, with -1 as the key value.
            _currentTravelgeneratedtransactionId = -1;
        }

        /// <summary>Checks if any of the fields have been changed, necessitating a commit().</summary>
        /// <value>True if the instance is dirty, false otherwise.</value>
        public override bool IsDirty
        {
            get
            {
                // Dirtiness comes from comparing values, not from a flag. Setting a field and then
                // setting it back to its persisted value makes the row clean again, and no field
                // change is ever lost by a setter that skips an equal value.
                return
                    _currentTravelgeneratedtransactionId != _persistedTravelgeneratedtransactionId ||
                    _currentTravelId != _persistedTravelId ||
                    _currentTranlogfirstId != _persistedTranlogfirstId ||
                    _currentTranloglastId != _persistedTranloglastId ||
                    _currentRecordstatus != _persistedRecordstatus ||
                    _currentTransmissionnumber != _persistedTransmissionnumber ||
                    _currentTransmissiontype != _persistedTransmissiontype ||
                    _currentRegistered != _persistedRegistered ||
                    _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                    _currentUpdated != _persistedUpdated ||
                    _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                    _currentUpdatedCount != _persistedUpdatedCount ||

                    false;
            }
        }

        /// <summary>Internal use only</summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                var collection = new ArgumentParameterCollection();
                // A new row sends every column including the key, so column defaults from the
                // database never apply. Values left untouched go in as 0 or DateTime.MinValue
                // unless SetDefaultsAsync or the caller filled them first.
                if (IsNew)
                {
                    // The key goes into the insert as it is, which is 0 for a row from CreateNew
                    // and -1 after SetRowAsNew.
                    collection[_tableInfo.TravelgeneratedtransactionId] = S.Parameter(_currentTravelgeneratedtransactionId);

                    // Always set fields for new rows, even if they haven't been changed by the user.
                    collection[_tableInfo.TravelId] = S.Parameter(_currentTravelId);
                    collection[_tableInfo.TranlogfirstId] = S.Parameter(_currentTranlogfirstId);
                    collection[_tableInfo.TranloglastId] = S.Parameter(_currentTranloglastId);
                    collection[_tableInfo.Recordstatus] = S.Parameter(_currentRecordstatus, true);
                    collection[_tableInfo.Transmissionnumber] = S.Parameter(_currentTransmissionnumber);
                    collection[_tableInfo.Transmissiontype] = S.Parameter(_currentTransmissiontype, true);
                    collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An UPDATE is keyed on the persisted id, so a current key that has drifted
                    // from it would update a different row than the one this object stands for.
                    // That is why the mismatch is refused here before any parameter is built.
                    if (_currentTravelgeneratedtransactionId != _persistedTravelgeneratedtransactionId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. TravelGeneratedTransaction.TravelgeneratedtransactionId) should be the same for an SQL UPDATE command!", true);
                    }
                    // For an existing row only changed columns are sent. An unchanged row
                    // therefore yields an empty collection, and changing TravelId alone sends just
                    // that one column.
                    if (_currentTravelId != _persistedTravelId)
                    {
                        collection[_tableInfo.TravelId] = S.Parameter(_currentTravelId);
                    }
                    if (_currentTranlogfirstId != _persistedTranlogfirstId)
                    {
                        collection[_tableInfo.TranlogfirstId] = S.Parameter(_currentTranlogfirstId);
                    }
                    if (_currentTranloglastId != _persistedTranloglastId)
                    {
                        collection[_tableInfo.TranloglastId] = S.Parameter(_currentTranloglastId);
                    }
                    if (_currentRecordstatus != _persistedRecordstatus)
                    {
                        collection[_tableInfo.Recordstatus] = S.Parameter(_currentRecordstatus, true);
                    }
                    if (_currentTransmissionnumber != _persistedTransmissionnumber)
                    {
                        collection[_tableInfo.Transmissionnumber] = S.Parameter(_currentTransmissionnumber);
                    }
                    if (_currentTransmissiontype != _persistedTransmissiontype)
                    {
                        collection[_tableInfo.Transmissiontype] = S.Parameter(_currentTransmissiontype, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        collection[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        collection[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        collection[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        collection[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        collection[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }
                return collection;
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: travelgeneratedtransactionid<br/>Storage: ro-value<br/>Persistence: db_table_column<br/>Type: int<br/>Default: auto<br/>Table name: travelgeneratedtransaction<br/>Column name: travelgeneratedtransactionid<br/>Flags: pk : auto : notnull<br/>Valid values: A non-nullable int<br/>Description: A TravelGenerateTransaction unique identifier.</value>
        /// <returns>Current value as an int.</returns>
        public virtual int TravelgeneratedtransactionId
        {
            get
            {
                return _currentTravelgeneratedtransactionId;
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: travelid<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: int<br/>Default: notnull<br/>Table name: travelgeneratedtransaction<br/>Column name: travelid<br/>Valid values: An Int32 value or null.<br/>Max length: 4<br/>Description: A Travel unique identifier</value>
        /// <returns>Current value as an int.</returns>
        public virtual int TravelId
        {
            get
            {
                return _currentTravelId;
            }
            set
            {
                // Assigning the value it already has is a no-op. Since IsDirty compares current
                // with persisted values, the check does not change dirtiness in either case.
                if (_currentTravelId != value)
                {
                    _currentTravelId = value;
                }
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: tranlogfirstid<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: int<br/>Default: notnull<br/>Table name: travelgeneratedtransaction<br/>Column name: tranlogfirstid<br/>Valid values: An Int32 value or null.<br/>Max length: 4<br/>Description: The TranLog ID of the first transaction</value>
        /// <returns>Current value as an int.</returns>
        public virtual int TranlogfirstId
        {
            get
            {
                return _currentTranlogfirstId;
            }
            set
            {
                if (_currentTranlogfirstId != value)
                {
                    _currentTranlogfirstId = value;
                }
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: tranloglastid<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: int<br/>Default: notnull<br/>Table name: travelgeneratedtransaction<br/>Column name: tranloglastid<br/>Valid values: An Int32 value or null.<br/>Max length: 4<br/>Description: The TranLog ID of the last transaction</value>
        /// <returns>Current value as an int.</returns>
        public virtual int TranloglastId
        {
            get
            {
                return _currentTranloglastId;
            }
            set
            {
                if (_currentTranloglastId != value)
                {
                    _currentTranloglastId = value;
                }
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: recordstatus<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: smallint<br/>Default: notnull<br/>Table name: travelgeneratedtransaction<br/>Column name: recordstatus<br/>Valid values: A non-nullable Int16 value.<br/>Max length: 2<br/>Description: Unsent is a record with the status unsent indicates that the entire line still needs tobe sent.<br/>1 = Unsent/ 2 = Partially Sen/3 = Sent/</value>
        /// <returns>Current value as a short.</returns>
        public virtual short Recordstatus
        {
            get
            {
                return _currentRecordstatus;
            }
            set
            {
                if (_currentRecordstatus != value)
                {
                    _currentRecordstatus = value;
                }
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: transmissionnumber<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: int<br/>Default: notnull<br/>Table name: travelgeneratedtransaction<br/>Column name: transmissionnumber<br/>Valid values: An UInt32 value or null.<br/>Max length: 4<br/>Description: A numbering (e.g. Travel Processed Today=3) that controls the process of resending the same lines again and again until it is marked as a success (assuming that transaction lines have the same sytransmissionnumber and the transmission was not successful)</value>
        /// <returns>Current value as an uint.</returns>
        public virtual uint Transmissionnumber
        {
            get
            {
                return _currentTransmissionnumber;
            }
            set
            {
                if (_currentTransmissionnumber != value)
                {
                    _currentTransmissionnumber = value;
                }
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: transmissiontype<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: smallint<br/>Default: notnull<br/>Table name: travelgeneratedtransaction<br/>Column name: transmissiontype<br/>Valid values: A non-nullable Int16 value.<br/>Max length: 2<br/>Description: TransmissionTypes like Excel-Based, PDF Based</value>
        /// <returns>Current value as a short.</returns>
        public virtual short Transmissiontype
        {
            get
            {
                return _currentTransmissiontype;
            }
            set
            {
                if (_currentTransmissiontype != value)
                {
                    _currentTransmissiontype = value;
                }
            }
        }

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: registered<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: datetime<br/>Default: now<br/>Table name: travelgeneratedtransaction<br/>Column name: registered<br/>Valid values: A non-nullable dateTime value.<br/>Description: The registered date/time.</value>
        /// <returns>Current value as a DateTime.</returns>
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

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: registeredassociateid<br/>Storage: associateId<br/>Persistence: db_table_column<br/>Type: int<br/>Default: associate<br/>Table name: travelgeneratedtransaction<br/>Column name: registeredassociateid<br/>Valid values: A valid AssociateId or null<br/>Max length: 4<br/>Description: The ID of the Associate who registered the row. Used to calculate audit delta.</value>
        /// <returns>Current value as an int.</returns>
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

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: updated<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: datetime<br/>Default: now<br/>Table name: travelgeneratedtransaction<br/>Column name: updated<br/>Valid values: A non-nullable dateTime value.<br/>Description: The updated date/time.</value>
        /// <returns>Current value as a DateTime.</returns>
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

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: updatedassociateid<br/>Storage: associateId<br/>Persistence: db_table_column<br/>Type: int<br/>Default: associate<br/>Table name: travelgeneratedtransaction<br/>Column name: updatedassociateid<br/>Valid values: A valid AssociateId or null<br/>Max length: 4<br/>Description: The ID of the Associate who updated the row. Used to calculate audit delta.</value>
        /// <returns>Current value as an int.</returns>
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

        /// <summary>The TravelGeneratedTransaction persistent field property.</summary>
        /// <exception cref="InvalidDataException">If the field being updated doesn't allow NULL values or a value outside of the field's range is set. Fix by only using valid values for non-nullable fields. This exception is NOT recoverable.</exception>
        /// <exception cref="SoValidationFailedException">If the value being set doesn't pass the associated SoValidationRule's validation. Fix by using a value that passes validation. This exception is NOT recoverable.</exception>
        /// <value>Name: updatedcount<br/>Storage: value<br/>Persistence: db_table_column<br/>Type: smallint<br/>Default: 0<br/>Table name: travelgeneratedtransaction<br/>Column name: updatedcount<br/>Valid values: A non-nullable Int16 value.<br/>Max length: 2<br/>Description: The updated count ensures that optimistic locking is correctly working. Cannot be modified manually.</value>
        /// <returns>Current value as a short.</returns>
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

        /// <summary>Internal use only</summary>
        protected override void Reset()
        {
            // Every current value goes back to the persisted one, so pending changes are dropped.
            // On a new row this also puts the key back to 0 after SetRowAsNew had set it to -1.
            _currentTravelgeneratedtransactionId = _persistedTravelgeneratedtransactionId;
            _currentTravelId = _persistedTravelId;
            _currentTranlogfirstId = _persistedTranlogfirstId;
            _currentTranloglastId = _persistedTranloglastId;
            _currentRecordstatus = _persistedRecordstatus;
            _currentTransmissionnumber = _persistedTransmissionnumber;
            _currentTransmissiontype = _persistedTransmissiontype;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>Internal use only</summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Every column must be present and non-null, and its type must match the cast exactly;
            // Transmissionnumber, for one, must arrive as a uint. The TableInfo given is kept, so
            // later calls to GetPersistedFieldValue on this loaded row must use that same
            // instance.
            _tableInfo = (TravelGeneratedTransactionTableInfo)tableInfo;
            _persistedTravelgeneratedtransactionId = (int)reader[_tableInfo.TravelgeneratedtransactionId];
            _persistedTravelId = (int)reader[_tableInfo.TravelId];
            _persistedTranlogfirstId = (int)reader[_tableInfo.TranlogfirstId];
            _persistedTranloglastId = (int)reader[_tableInfo.TranloglastId];
            _persistedRecordstatus = (short)reader[_tableInfo.Recordstatus];
            _persistedTransmissionnumber = (uint)reader[_tableInfo.Transmissionnumber];
            _persistedTransmissiontype = (short)reader[_tableInfo.Transmissiontype];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Current values are set from the ones just read, so a row that has just been loaded
            // reports IsDirty as false.
            Reset();
        }

        /// <summary>Internal use only</summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here, so the row stays new and dirty until OnSavedAsync
            // copies the key into the persisted value.
            _currentTravelgeneratedtransactionId = primaryKey;
        }

        /// <summary>Internal use only</summary>
        protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
        {
            // This adds nothing to the base save; it only passes the call on.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>Internal use only</summary>
        protected override async System.Threading.Tasks.Task OnSavedAsync(Boolean bSucceeded)
        {
            if (bSucceeded)
            {
                // Only inserts and updates copy values back. A successful delete leaves the
                // persisted values as they were.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedTravelgeneratedtransactionId = _currentTravelgeneratedtransactionId;
                    _persistedTravelId = _currentTravelId;
                    _persistedTranlogfirstId = _currentTranlogfirstId;
                    _persistedTranloglastId = _currentTranloglastId;
                    _persistedRecordstatus = _currentRecordstatus;
                    _persistedTransmissionnumber = _currentTransmissionnumber;
                    _persistedTransmissiontype = _currentTransmissiontype;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base class is notified after the persisted values are updated, so any code it
            // runs already sees the row as clean.
            await base.OnSavedAsync(bSucceeded);
        }




        /// <summary>Internal use only</summary>
        public override void Validate(RowValidator rowValidator)
        {
            // The fields are passed by ref so that the validator can replace current values in
            // place. Any change it makes then counts toward IsDirty and InnerFieldValuePairs like
            // a change made by a caller.
            rowValidator.ValidateField(ref _currentTravelgeneratedtransactionId, _tableInfo.TravelgeneratedtransactionId);
            rowValidator.ValidateField(ref _currentTravelId, _tableInfo.TravelId);
            rowValidator.ValidateField(ref _currentTranlogfirstId, _tableInfo.TranlogfirstId);
            rowValidator.ValidateField(ref _currentTranloglastId, _tableInfo.TranloglastId);
            rowValidator.ValidateField(ref _currentRecordstatus, _tableInfo.Recordstatus);
            rowValidator.ValidateField(ref _currentTransmissionnumber, _tableInfo.Transmissionnumber);
            rowValidator.ValidateField(ref _currentTransmissiontype, _tableInfo.Transmissiontype);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>TravelGeneratedTransaction temporary abstract for handling idx:es</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class TravelGeneratedTransactionRowIdxBase : IdxBase<TravelGeneratedTransactionTableInfo>
        {
            /// <summary>TravelGeneratedTransaction idx ctor</summary>
            protected TravelGeneratedTransactionRowIdxBase()
                : base(TablesInfo.GetTravelGeneratedTransactionTableInfo())
            {
            }

            /// <summary>Returns the table info about the table related to this instance. E.g. column names.</summary>
            /// <value>TravelGeneratedTransactionTableInfo</value>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public TravelGeneratedTransactionTableInfo TravelGeneratedTransactionTableInfo
            {
                get
                {
                    // This returns the same object as the inherited TableInfo, typed for this
                    // table.
                    return TableInfo;
                }
            }

            /// <summary>This function will query for TravelGeneratedTransaction on the given index.</summary>
            /// <returns>The TravelGeneratedTransaction if any matches are found in the DB. If no matches are found, it will throw a PrivoFenException with a "No rows matched" message.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TravelGeneratedTransactionRow> ToTravelGeneratedTransactionRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The handler is cast so that the overload taking an ITableRowLoadHandler is
                // picked, rather than one of the rows overloads.
                return await ToTravelGeneratedTransactionRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <summary>This function will query for TravelGeneratedTransaction on the given index using custom callbacks.</summary>
            /// <param name="handler">Custom table row loading actions as a ITableRowLoadHandler object.</param>
            /// <returns>The TravelGeneratedTransaction if any matches are found in the DB. If no matches are found, it will throw a PrivoFenException with a "No rows matched" message.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TravelGeneratedTransactionRow> ToTravelGeneratedTransactionRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The index passes itself as the constructor argument, so the row takes the
                // index's TableInfo. RowLoadAsync then runs the index's restriction to find the
                // row.
                TravelGeneratedTransactionRow row = (TravelGeneratedTransactionRow)ClassFactory.Create(typeof(TravelGeneratedTransactionRow), new object[] { this });
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>This function will query for TravelGeneratedTransaction on a set of values.</summary>
            /// <returns>TravelGeneratedTransactionRows the iterable data set. Invokes the handler once for each row found.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TravelGeneratedTransactionRows> ToTravelGeneratedTransactionRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // A null factory loads the rows without a per-row handler.
                return await ToTravelGeneratedTransactionRowsAsync(null, cancellationToken);
            }

            /// <summary>This function will query for TravelGeneratedTransaction on a set of values.</summary>
            /// <param name="tableRowHandlerFactory">Use this when fetching 10000 rows or more - or when you don't know how many rows that will be fetched. It will create a new instance of the handler for every new TableRow object that is created using the ToTableRow or ToTableRows methods.</param>
            /// <returns>TravelGeneratedTransactionRows the iterable data set. Invokes the handler once for each row found.</returns>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async System.Threading.Tasks.Task<TravelGeneratedTransactionRows> ToTravelGeneratedTransactionRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
            {
                // The rows collection keeps this index as its query, so the restriction and order
                // it uses are the ones in effect when RowsLoadAsync runs.
                TravelGeneratedTransactionRows rows = new TravelGeneratedTransactionRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }
        }

        /// <summary>TravelGeneratedTransaction idx base class</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class TravelGeneratedTransactionRowIdx : TravelGeneratedTransactionRowIdxBase
        {
            /// <summary>Internal use only</summary>
            protected TravelGeneratedTransactionRowIdx() : base()
            { }
        }





        /// <summary>IdxTravelgeneratedtransactionId class.</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxTravelgeneratedtransactionId : TravelGeneratedTransactionRowIdx
        {
            /// <summary>
            /// The key is fixed when the index is created and is used both as the query parameter
            /// and in UpdateRow.
            /// </summary>
            private System.Int32 _travelgeneratedtransactionId;

            /// <summary>IdxTravelgeneratedtransactionId constructor</summary>
            /// <param name="travelgeneratedtransactionId">The travelgeneratedtransactionId to match.</param>
            public IdxTravelgeneratedtransactionId(System.Int32 travelgeneratedtransactionId)
            {
                _travelgeneratedtransactionId = travelgeneratedtransactionId;
            }

            /// <summary>Internal use only</summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // Set current properties:
                TravelGeneratedTransactionRow row = (TravelGeneratedTransactionRow)baseRow;
                // Only the current key is written, so the persisted key remains 0 and a row that
                // has not been loaded keeps reporting IsNew.
                row._currentTravelgeneratedtransactionId = _travelgeneratedtransactionId;
            }





            /// <summary>Internal use only</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // The key is sent as a parameter, not as text in the SQL.
                    return TableInfo.TravelgeneratedtransactionId.Equal(S.Parameter(_travelgeneratedtransactionId));
                }
            }
        }

        /// <summary>TravelGeneratedTransaction CustomSearch class.</summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : TravelGeneratedTransactionRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>Internal use only</summary>
            public CustomSearch()
            {
                // The order list starts empty, and callers add to it through OrderBy. It has no
                // setter, so the instance made here is the one the query always uses.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>Internal use only</summary>
            public override void UpdateRow(TableRowBase row)
            {
            }





            /// <summary>Internal use only</summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    return _restriction;
                }
            }

            /// <summary>Internal use only</summary>
            protected override OrderBy InnerOrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>Internal use only</summary>
            public Restriction Restriction
            {
                get
                {
                    return _restriction;
                }
                set
                {
                    // This replaces anything built by RestrictionAnd or RestrictionOr, and setting
                    // null removes the filter entirely.
                    _restriction = value;
                }
            }

            /// <summary>Internal use only</summary>
            public OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>Internal use only</summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call with no restriction set just adopts the right-hand side, whether
                // it comes through And or Or. Calls combine from left to right: RestrictionAnd(a)
                // and then RestrictionOr(b) give (a) Or b, with no later grouping.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    _restriction = _restriction.And(rightHandSide);
                }
            }
            /// <summary>Internal use only</summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // As with RestrictionAnd, a missing restriction is replaced by the right-hand side
                // rather than combined with it.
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
    }
}
#pragma warning restore CA1001 // Types that own disposable fields should be disposable
