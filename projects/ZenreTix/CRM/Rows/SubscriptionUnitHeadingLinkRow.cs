using System;
using System.Data.Common;
using ZenreTix;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.ExtensionMethods;
using ZenreTix.Security;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.Collections;
using ZenreTix.Factory;
using System.Threading;
using System.Threading.Tasks;

#nullable enable

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// A SubscriptionUnitHeadingLinkRow instance holds the values of set of columns from a specific row of the 
    /// SubscriptionUnitHeadingLink database table. The record is fetched from the database via one of
    /// the associated SubscriptionUnitHeadingLinkRow.Idx classes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
    public class SubscriptionUnitHeadingLinkRow : TableRowBase
    {
        /// <summary>
        /// Set in the constructor from the idx or the shared table info, and replaced in OnLoad by
        /// the table info the reader was loaded with.
        /// </summary>
        private SubscriptionUnitHeadingLinkTableInfo _tableInfo;

        /// <summary>
        /// Persisted values mirror what was last loaded or saved; a persisted key of 0 is what
        /// makes IsNew true.
        /// </summary>
        protected int _persistedSubscriptionUnitHeadingLinkId;

        protected int _persistedSubscriptionUnitId;

        protected int _persistedHeadingId;

        protected int _persistedRegisteredAssociateId;

        protected int _persistedUpdatedAssociateId;

        protected short _persistedUpdatedCount;


        /// <summary>
        /// Current values are what callers see and edit; IsDirty compares each one against its
        /// persisted twin.
        /// </summary>
        protected int _currentSubscriptionUnitHeadingLinkId;

        protected int _currentSubscriptionUnitId;

        protected int _currentHeadingId;

        protected int _currentRegisteredAssociateId;

        protected int _currentUpdatedAssociateId;

        protected short _currentUpdatedCount;



        /// <summary>
        /// Used from generated code to set column values based on their name which is the only thing known
        /// at generation time.
        /// </summary>
        /// <param name="fieldName"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <seealso cref="InternalSetValue(string, object)"/>
        public override object this[string fieldName]
        {
            get
            {
                // Field names match case-insensitively with underscores ignored, so "Heading_Id",
                // "HEADINGID" and "headingId" all reach the same case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "subscriptionunitheadinglinkid":
                        return SubscriptionUnitHeadingLinkId;
                    case "subscriptionunitid":
                        return SubscriptionUnitId;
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
                // Each setter casts the boxed value directly, so a value of another type, such as
                // a long for an int column, throws InvalidCastException rather than being
                // converted.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "subscriptionunitheadinglinkid":
                        // The primary key only changes through SetPrimaryKey, SetRowAsNew, loading
                        // or an idx, never through the name-based setter.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "subscriptionunitid":
                        SubscriptionUnitId = (int)value;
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

        /// <summary>
        /// Used, but never called, from generated code to set column values based on their name which is the only thing known
        /// at generation time.
        /// <para>Can be removed in C#8</para>
        /// </summary>
        /// <param name="fieldName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <seealso cref="this[string]"/>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This must stay in step with the indexer setter above, since both map the same names
            // to the same properties.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "subscriptionunitheadinglinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "subscriptionunitid":
                    SubscriptionUnitId = (int)value;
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

        /// <summary>
        /// Used from generated code to return a values based on their name that has been loaded or saved, which is the only thing known
        /// at generation time.
        /// <para>Used by M2M and Logging, but not from for instance the extensions in JavaScript</para>
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        /// <exception cref="ArgumentException"></exception>
        /// <seealso cref="this[string]"/>
        public override object? GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row the field must belong to this exact table info instance; a new row
            // has no loaded instance to match, so it accepts any table info for the same table.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "subscriptionunitheadinglinkid":
                        // Without read rights the stored value is hidden behind a default: 0 for
                        // ints, DateTime.MinValue for dates and (short)0 for the count.
                        return _sentries.FieldRight(_tableInfo.SubscriptionUnitHeadingLinkId).CanDo(EFieldRight.Read) ? _persistedSubscriptionUnitHeadingLinkId : 0;
                    case "subscriptionunitid":
                        return _sentries.FieldRight(_tableInfo.SubscriptionUnitId).CanDo(EFieldRight.Read) ? _persistedSubscriptionUnitId : 0;
                    case "headingid":
                        return _sentries.FieldRight(_tableInfo.HeadingId).CanDo(EFieldRight.Read) ? _persistedHeadingId : 0;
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

            // A field from another table, or from another instance of this table's info on a
            // loaded row, gives null instead of an exception.
            return null;
        }


        /// <summary>
        /// Used from generated code to return whether a value based on their name has been loaded or saved, which is the only thing known
        /// at generation time.
        /// <para>Used by M2M and Logging, but not from for instance the extensions in JavaScript</para>
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        /// <seealso cref="this[string]"/>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // This uses the same table test as GetPersistedFieldValue, so the two methods agree on
            // which fields they cover.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew)
                || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Unlike GetPersistedFieldValue, an unknown field name here falls through to false
                // instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "subscriptionunitheadinglinkid":
                        return _sentries.FieldRight(_tableInfo.SubscriptionUnitHeadingLinkId).CanDo(EFieldRight.Read);
                    case "subscriptionunitid":
                        return _sentries.FieldRight(_tableInfo.SubscriptionUnitId).CanDo(EFieldRight.Read);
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
            // False covers a foreign field, an unknown name and a field without read rights alike.
            return false;
        }

        /// <summary>
        /// Dates start at DateTime.MinValue so a fresh row's current and persisted dates are equal
        /// and do not count as dirty.
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected DateTime _persistedUpdated = DateTime.MinValue;


        protected DateTime _currentRegistered = DateTime.MinValue;
        protected DateTime _currentUpdated = DateTime.MinValue;


        /// <summary>
        /// A null idx is how CreateNew builds a blank row; it then takes the shared table info for
        /// this table.
        /// </summary>
        protected internal SubscriptionUnitHeadingLinkRow(SubscriptionUnitHeadingLinkRowIdxBase? idx)
            : base(idx)
        {
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                _tableInfo = TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo();
            }
        }



        /// <summary>
        /// Will create a SubscriptionUnitHeadingLinkRow instance which can be added to the
        /// database afterwards via the Save() method. The creation process can
        /// also be accomplished via the normal Idx pattern:
        /// <code>
        /// SubscriptionUnitHeadingLinkRow row = new SubscriptionUnitHeadingLinkRow.SomeDesiredIdx(columnValues..., column).ToSubscriptionUnitHeadingLinkRow();
        /// </code>
        /// </summary>
        /// <returns></returns>
        public static SubscriptionUnitHeadingLinkRow CreateNew()
        {
            // This goes through ClassFactory instead of the constructor, so a registered subclass
            // can be returned in place of this type.
            return (SubscriptionUnitHeadingLinkRow)ClassFactory.Create(typeof(SubscriptionUnitHeadingLinkRow));
        }


        /// <summary>
        /// Creates a SubscriptionUnitHeadingLinkRow from a reader, presumably via one of the available Load methods. Note that
        /// the parameter "tableInfo" is only meaningful if the passed table and field names have the same names
        /// as those retrieved from the database. This feature is typically used from the SQL group by construct which
        /// can return the count and aggregate functions of various fields.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns></returns>
        public static SubscriptionUnitHeadingLinkRow? GetFromReader(SoDataReader reader, SubscriptionUnitHeadingLinkTableInfo tableInfo)
        {
            // A row is always returned; when the key column reads as null it stays new with all
            // defaults, even though the return type allows null.
            SubscriptionUnitHeadingLinkRow row = CreateNew();

            if (reader[tableInfo.SubscriptionUnitHeadingLinkId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Returns the SubscriptionUnitHeadingLinkRow matching the given custom search
        /// </summary>
        public static async Task<SubscriptionUnitHeadingLinkRow> GetFromCustomSearchAsync(SubscriptionUnitHeadingLinkRow.CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToSubscriptionUnitHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Returns the SubscriptionUnitHeadingLinkRow with the given primary key
        /// </summary>
        public static async Task<SubscriptionUnitHeadingLinkRow> GetFromIdxSubscriptionUnitHeadingLinkIdAsync(int subscriptionUnitHeadingLinkId, CancellationToken cancellationToken = default)
        {
            SubscriptionUnitHeadingLinkRow.IdxSubscriptionUnitHeadingLinkId idx = new SubscriptionUnitHeadingLinkRow.IdxSubscriptionUnitHeadingLinkId(subscriptionUnitHeadingLinkId);
            return await idx.ToSubscriptionUnitHeadingLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Gets the underlying SubscriptionUnitHeadingLink table info in a weakly typed manner
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Gets the underlying SubscriptionUnitHeadingLink table info in a strongly typed manner 
        /// </summary>
        public SubscriptionUnitHeadingLinkTableInfo SubscriptionUnitHeadingLinkTableInfo
        {
            get
            {

                return _tableInfo;
            }
        }

        /// <summary>
        /// Sets initial values of the DateRegistered-, DateUpdated-, AssociateIdRegistered-, and AssociateIdUpdated-columns (if any) so that
        /// they have the same values in both the current and the persisted state
        /// </summary>
        /// <returns>
        /// </returns>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// Returns a string describing this instance. 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            string str = "SubscriptionUnitHeadingLink ";
            if (IsNew)
            {
                str += "[New] ";
            }
            if (IsDirty)
            {
                str += "[Dirty] ";
            }
            // Shows the current key, which is -1 after SetRowAsNew and 0 on a fresh row.
            str += "(" + SubscriptionUnitHeadingLinkId + ") ";
            return str;
        }



        protected override Parameter InnerPrimaryKeyValue
        {
            // The key value comes from the current key, not the persisted one, so it follows
            // changes made by SetPrimaryKey.
            get { return S.Parameter(Convert.ToInt32(_currentSubscriptionUnitHeadingLinkId)); }
        }

        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.SubscriptionUnitHeadingLinkId; }
        }

        /// <summary>
        /// Returns true if this instance has never been saved
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Only the persisted key decides newness; a current key set through an idx does
                // not make the row count as saved.
                return (_persistedSubscriptionUnitHeadingLinkId == 0);
            }
        }

        /// <summary>
        /// The persisted key is set to 0 so the row counts as new. The current key is set to -1 so
        /// it differs from the persisted key and the row shows as dirty.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedSubscriptionUnitHeadingLinkId = 0;

            _currentSubscriptionUnitHeadingLinkId = -1;
        }
        /// <summary>
        /// Returns true if one or more columns (excluding the primary key) are modified/added/deleted
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The key is compared here as well, so a row whose current key differs from its
                // persisted key counts as dirty although the summary says the key is excluded.
                return
                    (_currentSubscriptionUnitHeadingLinkId != _persistedSubscriptionUnitHeadingLinkId)
                    ||
                    (_currentSubscriptionUnitId != _persistedSubscriptionUnitId)
                    ||
                    (_currentHeadingId != _persistedHeadingId)
                    ||
                    (_currentRegistered != _persistedRegistered)
                    ||
                    (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    ||
                    (_currentUpdated != _persistedUpdated)
                    ||
                    (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    ||
                    (_currentUpdatedCount != _persistedUpdatedCount)
                    ;
            }
        }

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fvpc = new ArgumentParameterCollection();
                // An insert sends every column. An update sends only the columns whose current
                // value differs from the persisted one, so an unchanged loaded row sends none.
                if (IsNew)
                {


                    fvpc[_tableInfo.SubscriptionUnitHeadingLinkId] = S.Parameter(_currentSubscriptionUnitHeadingLinkId);

                    fvpc[_tableInfo.SubscriptionUnitId] = S.Parameter(_currentSubscriptionUnitId);

                    fvpc[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);

                    fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);

                    fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);

                    fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);

                    fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);

                    // UpdatedCount is the only column passed with a second argument of true.
                    fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);

                }
                else
                {
                    // An update targets the persisted key, so a changed current key here would
                    // address the wrong row; it throws instead.
                    if (_currentSubscriptionUnitHeadingLinkId != _persistedSubscriptionUnitHeadingLinkId)
                    {
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. SubscriptionUnitHeadingLink.SubscriptionUnitHeadingLinkId) should be the same for an SQL UPDATE command!",
                            true);
                    }

                    if (_currentSubscriptionUnitId != _persistedSubscriptionUnitId)
                    {
                        fvpc[_tableInfo.SubscriptionUnitId] = S.Parameter(_currentSubscriptionUnitId);
                    }

                    if (_currentHeadingId != _persistedHeadingId)
                    {
                        fvpc[_tableInfo.HeadingId] = S.Parameter(_currentHeadingId);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        fvpc[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fvpc[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        fvpc[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fvpc[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fvpc[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }

                }
                return fvpc;
            }
        }
        /// <summary>
        /// <para>Gets the value of the "SubscriptionUnitHeadingLinkId" column.</para>
        /// </summary>
        public virtual int SubscriptionUnitHeadingLinkId
        {

            get
            {
                return _currentSubscriptionUnitHeadingLinkId;
            }
        }
        /// <summary>
        /// <para>Gets or sets the value of the "SubscriptionUnitId" column.</para>
        /// </summary>
        public virtual int SubscriptionUnitId
        {

            get
            {
                return _currentSubscriptionUnitId;
            }
            set
            {
                // The equality check skips assigning an unchanged value; dirtiness still comes
                // only from comparing current with persisted.
                if (_currentSubscriptionUnitId != value)
                {

                    _currentSubscriptionUnitId = value;
                }
            }
        }
        /// <summary>
        /// <para>Gets or sets the value of the "HeadingId" column.</para>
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
        /// <para>Gets or sets the value of the "Registered" column.</para>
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
        /// <para>Gets or sets the value of the "RegisteredAssociateId" column.</para>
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
        /// <para>Gets or sets the value of the "Updated" column.</para>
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
        /// <para>Gets or sets the value of the "UpdatedAssociateId" column.</para>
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
        /// <para>Gets or sets the value of the "UpdatedCount" column.</para>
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

        /// <summary>
        /// Copy all current column values to the persisted values - effectively resetting the row to a non-dirty state.
        /// </summary>
        protected override void Reset()
        {
            // After this IsDirty is false and InnerFieldValuePairs gives no columns for an update.
            _currentSubscriptionUnitHeadingLinkId = _persistedSubscriptionUnitHeadingLinkId;
            _currentSubscriptionUnitId = _persistedSubscriptionUnitId;
            _currentHeadingId = _persistedHeadingId;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The cast throws InvalidCastException when the table info is of another table-info
            // type.
            _tableInfo = (SubscriptionUnitHeadingLinkTableInfo)tableInfo;
            // Direct unboxing casts require the reader to give exactly int, DateTime or short; a
            // DBNull or another numeric type throws.
            _persistedSubscriptionUnitHeadingLinkId = (int)reader[_tableInfo.SubscriptionUnitHeadingLinkId];
            _persistedSubscriptionUnitId = (int)reader[_tableInfo.SubscriptionUnitId];
            _persistedHeadingId = (int)reader[_tableInfo.HeadingId];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Current values are copied from persisted only after all reads succeed, so a failed
            // read leaves current values as they were.
            Reset();
        }




        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set; the persisted key follows in OnSavedAsync, and until
            // then IsNew stays true.
            _currentSubscriptionUnitHeadingLinkId = primaryKey;
        }

       

        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Persisted values are updated only for these two SQL types; for any other type,
                // or on failure, the row keeps its old snapshot and stays dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedSubscriptionUnitHeadingLinkId = _currentSubscriptionUnitHeadingLinkId;
                    _persistedSubscriptionUnitId = _currentSubscriptionUnitId;
                    _persistedHeadingId = _currentHeadingId;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base call comes after the snapshot, so base handlers already see the row as
            // saved and clean.
            await base.OnSavedAsync(bSucceeded);
        }
        public override void Validate(RowValidator rowValidator)
        {
            // Fields pass by ref, so the validator may replace current values, which can make the
            // row dirty.
            rowValidator.ValidateField(ref _currentSubscriptionUnitHeadingLinkId, _tableInfo.SubscriptionUnitHeadingLinkId);
            rowValidator.ValidateField(ref _currentSubscriptionUnitId, _tableInfo.SubscriptionUnitId);
            rowValidator.ValidateField(ref _currentHeadingId, _tableInfo.HeadingId);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }


        /// <summary>
        /// This is only provided in order to support the test webpage automatically generated.
        /// The SubscriptionUnitHeadingLinkRow instance is created from one of the available Idx classes in the normal way:
        /// <code>
        /// return new SubscriptionUnitHeadingLinkRow.SomeDesiredIdx(columnValues..., column).ToSubscriptionUnitHeadingLinkRow() ;
        /// </code>
        /// </summary>
        /// <returns></returns>
        public static SubscriptionUnitHeadingLinkRow? GetFromCustomSearch(SubscriptionUnitHeadingLinkRow.CustomSearch query)
        {
            return query.ToSubscriptionUnitHeadingLinkRow();
        }

        /// <summary>
        /// Base class for all subscriptionunitheadingk table idx classes.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public abstract class SubscriptionUnitHeadingLinkRowIdxBase : IdxBase<SubscriptionUnitHeadingLinkTableInfo>
        {
            protected SubscriptionUnitHeadingLinkRowIdxBase()
                : base(TablesInfo.GetSubscriptionUnitHeadingLinkTableInfo())
            {
            }

            [Obsolete("Use the inherited TableInfo property instead.")]
            public SubscriptionUnitHeadingLinkTableInfo SubscriptionUnitHeadingLinkTableInfo =>
                TableInfo;

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRow for this index instance
            /// </summary>
            public async Task<SubscriptionUnitHeadingLinkRow> ToSubscriptionUnitHeadingLinkRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToSubscriptionUnitHeadingLinkRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRow for this index instance
            /// </summary>
            public async Task<SubscriptionUnitHeadingLinkRow> ToSubscriptionUnitHeadingLinkRowAsync(ITableRowLoadHandler? handler, CancellationToken cancellationToken = default)
            {
                // The idx is passed as the constructor argument, so the row takes its table info
                // from the idx.
                SubscriptionUnitHeadingLinkRow row = (SubscriptionUnitHeadingLinkRow)ClassFactory.Create(typeof(SubscriptionUnitHeadingLinkRow), new object[] { this });

                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRows instances for this index instance
            /// </summary>
            public async Task<SubscriptionUnitHeadingLinkRows> ToSubscriptionUnitHeadingLinkRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToSubscriptionUnitHeadingLinkRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRows instances for this index instance
            /// </summary>
            public async Task<SubscriptionUnitHeadingLinkRows> ToSubscriptionUnitHeadingLinkRowsAsync(ITableRowLoadHandlerFactory? tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Rows load lazily through RowsLoad, and only after construction.
                SubscriptionUnitHeadingLinkRows rows = new SubscriptionUnitHeadingLinkRows(this);

                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRow for this index instance
            /// </summary>
            public SubscriptionUnitHeadingLinkRow? ToSubscriptionUnitHeadingLinkRow()
            {
                return ToSubscriptionUnitHeadingLinkRow(null);
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRow for this index instance
            /// </summary>
            public SubscriptionUnitHeadingLinkRow? ToSubscriptionUnitHeadingLinkRow(ITableRowLoadHandler? handler)
            {
                SubscriptionUnitHeadingLinkRow row = (SubscriptionUnitHeadingLinkRow)ClassFactory.Create(typeof(SubscriptionUnitHeadingLinkRow), new object[] { this });

                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRows instances for this index instance
            /// </summary>
            public SubscriptionUnitHeadingLinkRows? ToSubscriptionUnitHeadingLinkRows()
            {
                return ToSubscriptionUnitHeadingLinkRows(null);
            }

            /// <summary>
            /// Returns a corresponding SubscriptionUnitHeadingLinkRows instances for this index instance
            /// </summary>
            public SubscriptionUnitHeadingLinkRows? ToSubscriptionUnitHeadingLinkRows(ITableRowLoadHandlerFactory? tableRowHandlerFactory)
            {
                SubscriptionUnitHeadingLinkRows rows = new SubscriptionUnitHeadingLinkRows(this);

                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }


        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public abstract class SubscriptionUnitHeadingLinkRowIdx : SubscriptionUnitHeadingLinkRowIdxBase
        {
            protected SubscriptionUnitHeadingLinkRowIdx()
            {
            }
        }


        /// <summary>
        /// This index matches the primary key (if any).<p/>
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public class IdxSubscriptionUnitHeadingLinkId : SubscriptionUnitHeadingLinkRowIdx
        {
            private int _subscriptionUnitHeadingLinkId;

            public IdxSubscriptionUnitHeadingLinkId(int subscriptionUnitHeadingLinkId)
            {
                _subscriptionUnitHeadingLinkId = subscriptionUnitHeadingLinkId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                SubscriptionUnitHeadingLinkRow row = (SubscriptionUnitHeadingLinkRow)baseRow;

                // Sets just the current key; the persisted key stays 0 until a load or save fills
                // it.
                row._currentSubscriptionUnitHeadingLinkId = _subscriptionUnitHeadingLinkId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                    // Only an equality match on the key is used here, so at most one row matches.
                    return TableInfo.SubscriptionUnitHeadingLinkId.Equal(S.Parameter(_subscriptionUnitHeadingLinkId));
                }
            }
        }


        /// <summary>
        /// This class is used to support the automatic test web page
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute]
        public sealed class CustomSearch : SubscriptionUnitHeadingLinkRowIdx
        {
            /// <summary>
            /// Null until it is set or combined; InnerRestriction then gives null too, and what the
            /// query does with that is left to the base class.
            /// </summary>
            private Restriction _restriction;
            private OrderBy _orderBy;
            public CustomSearch()
            {
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Empty because a free-form restriction has no fixed column values to copy into a new
            /// row.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get { return _restriction; }
            }

            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            public Restriction Restriction
            {
                get { return _restriction; }
                set { _restriction = value; }
            }

            public OrderBy OrderBy => _orderBy;

            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first restriction is taken as it is, because there is nothing yet to combine
                // it with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                    return;
                }

                // Each call wraps the whole existing restriction, so And(A), Or(B), And(C) gives
                // ((A or B) and C).
                _restriction = _restriction.And(rightHandSide);
            }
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
    }
}
