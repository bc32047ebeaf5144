using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Collections;
using ZenreTix.Util;
using ZenreTix.Exceptions;
using ZenreTix.ErrorHandling;

using ZenreTix.Data.SQL;
using ZenreTix.Data;
using ZenreTix.Factory;
using ZenreTix.Util.Rql;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a single row in the 'LanguageInfoCountry' table, in the ZenreTix database.
    /// The class has overridden properties for all columns that are defined as being
    /// touchable or changeable. These can be read using ordinary property syntax, and assigned
    /// a value in the same manner.
    /// <para>
    ///     Upon assignment, the modified field is registered for persisting to the database
    ///     when calling SaveChanges.
    /// </para>
    /// </summary>
    /// <example>
    /// An example of assigning a new value to the <b>Lcid</b> field.
    /// <code>
    /// //rowInstance is an instance of a LanguageInfoCountryRow class.
    /// rowInstance.Lcid = myLcid;
    ///
    /// //Must call rowInstance.SaveChanges to persist changes the database.
    /// rowInstance.SaveChanges();
    /// </code>
    /// </example>
    [ExcludeFromCodeCoverage]
    public class LanguageInfoCountryRow : TableRowBase
    {
        private LanguageInfoCountryTableInfo _tableInfo;

        #region Fields
        #region Persisted Fields
        /// <summary>Stores the initial value of the LanguageInfoCountryId field, loaded from the database</summary>
        protected int _persistedLanguageInfoCountryId;
        /// <summary>Stores the initial value of the LanguageId field, loaded from the database</summary>
        protected int _persistedLanguageId;
        /// <summary>Stores the initial value of the CountryId field, loaded from the database</summary>
        protected int _persistedCountryId;
        /// <summary>Stores the initial value of the Percentage field, loaded from the database</summary>
        protected short _persistedPercentage;
        /// <summary>Stores the initial value of the Official field, loaded from the database</summary>
        protected short _persistedOfficial;
        /// <summary>Stores the initial value of the Lcid field, loaded from the database</summary>
        protected int _persistedLcid;
        /// <summary>Stores the initial value of the IsDefault field, loaded from the database</summary>
        protected short _persistedIsDefault;
        /// <summary>Stores the initial value of the Registered field, loaded from the database</summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>Stores the initial value of the RegisteredAssociateId field, loaded from the database</summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>Stores the initial value of the Updated field, loaded from the database</summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>Stores the initial value of the UpdatedAssociateId field, loaded from the database</summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>Stores the initial value of the UpdatedCount field, loaded from the database</summary>
        protected short _persistedUpdatedCount;
        /// <summary>Stores the initial value of the IsBuiltIn field, loaded from the database</summary>
        protected short _persistedIsBuiltIn;
        #endregion

        #region Current Fields
        /// <summary>Current value of the LanguageInfoCountryId field, which can be accessed through the LanguageInfoCountryId property, where changes can also be made.</summary>
        protected int _currentLanguageInfoCountryId;
        /// <summary>Current value of the LanguageId field, which can be accessed through the LanguageId property, where changes can also be made.</summary>
        protected int _currentLanguageId;
        /// <summary>Current value of the CountryId field, which can be accessed through the CountryId property, where changes can also be made.</summary>
        protected int _currentCountryId;
        /// <summary>Current value of the Percentage field, which can be accessed through the Percentage property, where changes can also be made.</summary>
        protected short _currentPercentage;
        /// <summary>Current value of the Official field, which can be accessed through the Official property, where changes can also be made.</summary>
        protected short _currentOfficial;
        /// <summary>Current value of the Lcid field, which can be accessed through the Lcid property, where changes can also be made.</summary>
        protected int _currentLcid;
        /// <summary>Current value of the IsDefault field, which can be accessed through the IsDefault property, where changes can also be made.</summary>
        protected short _currentIsDefault;
        /// <summary>Current value of the Registered field, which can be accessed through the Registered property, where changes can also be made.</summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>Current value of the RegisteredAssociateId field, which can be accessed through the RegisteredAssociateId property, where changes can also be made.</summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>Current value of the Updated field, which can be accessed through the Updated property, where changes can also be made.</summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>Current value of the UpdatedAssociateId field, which can be accessed through the UpdatedAssociateId property, where changes can also be made.</summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>Current value of the UpdatedCount field, which can be accessed through the UpdatedCount property, where changes can also be made.</summary>
        protected short _currentUpdatedCount;
        /// <summary>Current value of the IsBuiltIn field, which can be accessed through the IsBuiltIn property, where changes can also be made.</summary>
        protected short _currentIsBuiltIn;
        #endregion
        #endregion



        #region TableRow properties

        /// <summary>
        /// Get or set the value of a column of the current row.
        /// <para></para>
        /// If the parameter is a field (column) name not recognized by this row, an
        /// exception of type <see cref="ArgumentException"/> is thrown.
        /// <para></para>
        /// If the value parameter is of another type than expected, an exception of type
        /// <see cref="ArgumentException"/> is thrown.
        /// <para></para>
        /// Setting the field is ignored, if the field has been given the
        /// <see cref="EFieldRight.Write"/> access rights.
        /// Use the <see cref="FireFieldRight"/> property to check this value.
        /// </summary>
        /// <param name="fieldName">The field (column) for which the value is set/queried.</param>
        public override object this[string fieldName]
        {
            get
            {
                // Names are matched without regard to case or underscores. For example,
                // "Language_Id", "LANGUAGEID" and "languageId" all select LanguageId.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "languageinfocountryid": return LanguageInfoCountryId;
                    case "languageid": return LanguageId;
                    case "countryid": return CountryId;
                    case "percentage": return Percentage;
                    case "official": return Official;
                    case "lcid": return Lcid;
                    case "isdefault": return IsDefault;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "isbuiltin": return IsBuiltIn;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The key is read-only through this indexer, so it can only come from the
                    // database, from SetPrimaryKey after an insert, or from an Idx.
                    case "languageinfocountryid": throw new SoException("It is not possible assign a value to the primary key.", true);
                    // The cast unboxes, so the value must be boxed as exactly the column's type. A
                    // boxed int works for LanguageId, while a boxed long or short fails the cast.
                    case "languageid": LanguageId = (int)value; break;
                    case "countryid": CountryId = (int)value; break;
                    case "percentage": Percentage = (short)value; break;
                    case "official": Official = (short)value; break;
                    case "lcid": Lcid = (int)value; break;
                    case "isdefault": IsDefault = (short)value; break;
                    case "registered": Registered = (DateTime)value; break;
                    case "registeredassociateid": RegisteredAssociateId = (int)value; break;
                    case "updated": Updated = (DateTime)value; break;
                    case "updatedassociateid": UpdatedAssociateId = (int)value; break;
                    case "updatedcount": UpdatedCount = (short)value; break;
                    case "isbuiltin": IsBuiltIn = (short)value; break;
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Set the value of a column of the row, without registering the field as dirty.
        /// <para></para>
        /// If the parameter is a field (column) name not recognized by this row, or if the
        /// value parameter is of another type than expected, the method behaves as follows:
        /// <para></para>
        /// One of the database unit tests has a check which looks for unexpected types.
        /// Such problems are not logical errors that would cause more checks at run-time however.
        /// The function will defend itself by throwing an exception of type
        /// <see cref="ArgumentException"/>.
        /// </summary>
        /// <param name="fieldName">The field (column) for which the value is set.</param>
        /// <param name="value">The new value for the field (column).</param>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // This uses the same name normalisation and exact-type unboxing as the indexer, and it
            // goes through the same public properties.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "languageinfocountryid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "languageid":
                    LanguageId = (int)value;
                    break;
                case "countryid":
                    CountryId = (int)value;
                    break;
                case "percentage":
                    Percentage = (short)value;
                    break;
                case "official":
                    Official = (short)value;
                    break;
                case "lcid":
                    Lcid = (int)value;
                    break;
                case "isdefault":
                    IsDefault = (short)value;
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
                case "isbuiltin":
                    IsBuiltIn = (short)value;
                    break;

                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Gets the persisted value of a field, which was loaded from the database.
        /// </summary>
        /// <remarks>
        /// Returns a null object if the parameter is not a field loaded by this class.
        /// </remarks>
        /// <param name="field">The field for which to retrieve the persisted value.</param>
        /// <returns>The persisted value of the field, or null if the field was not recognized.</returns>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // For a loaded row, the field must belong to this very TableInfo instance. For a new
            // row, any table info of the same table is accepted. A field from another table falls
            // through to null rather than throwing.
            if ((field.Parent == TableInfo && !IsNew)
                ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // When the field is not readable, the type's zero (0, (short)0 or
                    // DateTime.MinValue) is returned instead of the stored value. A caller cannot
                    // tell this from a real zero, so check IsPersistedFieldValueKnown first.
                    case "languageinfocountryid": return _sentries.FieldRight(_tableInfo.LanguageInfoCountryId).CanDo(EFieldRight.Read) ? _persistedLanguageInfoCountryId : 0;
                    case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read) ? _persistedLanguageId : 0;
                    case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read) ? _persistedCountryId : 0;
                    case "percentage": return _sentries.FieldRight(_tableInfo.Percentage).CanDo(EFieldRight.Read) ? _persistedPercentage : (short)0;
                    case "official": return _sentries.FieldRight(_tableInfo.Official).CanDo(EFieldRight.Read) ? _persistedOfficial : (short)0;
                    case "lcid": return _sentries.FieldRight(_tableInfo.Lcid).CanDo(EFieldRight.Read) ? _persistedLcid : 0;
                    case "isdefault": return _sentries.FieldRight(_tableInfo.IsDefault).CanDo(EFieldRight.Read) ? _persistedIsDefault : (short)0;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read) ? _persistedIsBuiltIn : (short)0;
                    // An unknown name throws only once the table check above has passed. A field
                    // of another table returns null before reaching this switch.
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns True, if the persisted value of a field is known.
        /// </summary>
        /// <remarks>
        /// The persisted value of a field is the value loaded from the database, or the
        /// value saved into the database.
        /// <para></para>
        /// If this function returns False for a field, or if the parameter is not a field
        /// of this table row, the method
        /// <see cref="GetPersistedFieldValue"/> returns a NULL object.
        /// </remarks>
        /// <param name="field">The field (column) for which to check.</param>
        /// <returns>True if the persisted value is known.</returns>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew)
                ||
                 (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // There is no default branch here. An unrecognised name yields false instead of
                // the ArgumentException that GetPersistedFieldValue throws.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "languageinfocountryid": return _sentries.FieldRight(_tableInfo.LanguageInfoCountryId).CanDo(EFieldRight.Read);
                    case "languageid": return _sentries.FieldRight(_tableInfo.LanguageId).CanDo(EFieldRight.Read);
                    case "countryid": return _sentries.FieldRight(_tableInfo.CountryId).CanDo(EFieldRight.Read);
                    case "percentage": return _sentries.FieldRight(_tableInfo.Percentage).CanDo(EFieldRight.Read);
                    case "official": return _sentries.FieldRight(_tableInfo.Official).CanDo(EFieldRight.Read);
                    case "lcid": return _sentries.FieldRight(_tableInfo.Lcid).CanDo(EFieldRight.Read);
                    case "isdefault": return _sentries.FieldRight(_tableInfo.IsDefault).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "isbuiltin": return _sentries.FieldRight(_tableInfo.IsBuiltIn).CanDo(EFieldRight.Read);
                }
            }
            return false;
        }

        #endregion



        #region Construction etc.

        /// <summary>
        /// Constructor.
        /// Do not call this directly, instead use the <see cref="CreateNew"/> or
        /// <see cref="GetFromIdxLanguageInfoCountryIdAsync"/> methods.
        /// </summary>
        internal protected LanguageInfoCountryRow(LanguageInfoCountryRowIdxBase idx)
            : base(idx)
        {
            // If the base constructor is called with a NULL value,
            // a new temporary table row is created in the derived class.
            // Consequently, the derived class members are all null,
            // which will cause a problem if a new row is to be created,
            // or when retrieving the table info later on.
            // Therefore check the class member _tableInfo to see if it is
            // NULL in the derived class constructor:
            if (idx != null)
            {
                // A row built from an Idx takes that Idx's table info, so the row and its query
                // describe the same table instance. This matters for the exact-instance check in
                // GetPersistedFieldValue.
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // Without an Idx, the shared table info is fetched, so TableInfo is never left
                // null for a freshly created row.
                _tableInfo = (LanguageInfoCountryTableInfo)TablesInfo.GetLanguageInfoCountryTableInfo();
            }
        }
        #endregion

        #region CreateNew
        /// <summary>
        /// Creates a new row in the LanguageInfoCountryTable table, which should be inserted into the database when calling Save.
        /// <para></para>
        /// </summary>
        /// <returns>Returns an instance of this class, inserted in the LanguageInfoCountryTable table.</returns>
        /// <exception cref="SoException">Throws SoException, if some unexpected error occurs.</exception>
        public static LanguageInfoCountryRow CreateNew()
        {
            // A new row starts with every persisted and current field at zero or
            // DateTime.MinValue, so it is new and, until something is assigned, not dirty.
            return (LanguageInfoCountryRow) ClassFactory.Create(typeof(LanguageInfoCountryRow));
        }

        /// <summary>
        /// Retrieve a LanguageInfoCountry row from a SoDataReader object.
        /// Normally, you should use a common table row handler object instead that will take care of the reader for you.
        /// </summary>
        /// <param name="reader">The SoDataReader from which the row should be retrieved.</param>
        /// <param name="tableInfo">Table information that matches the row you would like to retrieve.</param>
        /// <returns>Returns an instance of this class representing the LanguageInfoCountry row; it is left unloaded if such a row was not found in the reader.</returns>
        public static LanguageInfoCountryRow GetFromReader(SoDataReader reader, LanguageInfoCountryTableInfo tableInfo)
        {
            LanguageInfoCountryRow row = CreateNew();
            
            // The row is loaded only when the reader has a non-null key column. Otherwise the
            // caller gets an unloaded new row, never null.
            if (reader[tableInfo.LanguageInfoCountryId] != null)
            {
                row.Load(reader, tableInfo);
            }

            return row;
        }

        /// <summary>
        /// Loads a matching LanguageInfoCountry record from the database, given a query object.
        /// </summary>
        /// <returns>Returns an instance of this class containing the LanguageInfoCountry row,
        /// or null if no such record was found.</returns>
        /// <exception cref="SoException">Throws SoException if there is a problem with the SQL query or loading from the database.</exception>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LanguageInfoCountryRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // This wraps the CustomSearch query; what is returned when no row matches depends on
            // that query.
            return await query.ToLanguageInfoCountryRowAsync(cancellationToken);
        }

            /// <summary>
            /// Loads a matching LanguageInfoCountry record from the database based on the name(s) of the primary key column(s).
            /// </summary>
            /// <returns>Returns an instance of this class containing the LanguageInfoCountry row,
            /// or null if no such record was found.</returns>
            /// <exception cref="SoException">Throws SoException if there is a problem with the SQL query or loading from the database.</exception>
            public static async Task<LanguageInfoCountryRow> GetFromIdxLanguageInfoCountryIdAsync(int languageInfoCountryId, CancellationToken cancellationToken = default)
            {
                // The Idx carries the key, and the loaded row is built from it, so the row's table
                // info comes from the Idx.
                IdxLanguageInfoCountryId idx = new IdxLanguageInfoCountryId(languageInfoCountryId);
                return await idx.ToLanguageInfoCountryRowAsync(cancellationToken);
            }
       #endregion

        #region TableInfo Properties

        /// <summary>
        /// Returns table information about the current row, for instance used to get a valid query retriction.
        /// </summary>
        public override TableInfo TableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// returns the category specific table information about the current row
        /// </summary>
        public LanguageInfoCountryTableInfo LanguageInfoCountryTableInfo
        {
            get { return _tableInfo; }
        }

        /// <summary>
        /// Sets default values for the current row using the given strategy.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Defaulting is delegated entirely; this row adds no defaults of its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }


        #endregion TableInfo

        /// <summary>
        /// Returns a string representation of the current row.
        /// Mostly useful for debugging, or to list rows.
        /// </summary>
        public override string ToString()
        {
            string s = "LanguageInfoCountry ";

            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            // For example, a row that was reset to new prints as "LanguageInfoCountry [New]
            // [Dirty] (-1) ".
            s += "(" + LanguageInfoCountryId.ToString() + ") ";

            return s;
        }
        #region PrimaryKey

        protected override Parameter InnerPrimaryKeyValue
        {
            // The key parameter is built from the current key, which equals the persisted one
            // whenever an update is allowed.
            get { return S.Parameter(Convert.ToInt32(_currentLanguageInfoCountryId)); }
        }
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.LanguageInfoCountryId; }
        }
        #endregion PrimaryKey
        #region IDirtyReport

        /// <summary>
        /// Gets a Boolean value indicating whether the row is persisted in the database or not.
        /// <para></para>
        /// Newly created rows are not persisted in the database until data is saved.
        /// </summary>
        public override bool IsNew
        {
            // A row counts as new exactly while its persisted key is zero. A row loaded with key
            // 12 is not new; after SetRowAsNew it is new again, whatever the current key holds.
            get { return _persistedLanguageInfoCountryId == 0; }
        }

        /// <summary>
        /// Set the entire current row as new. This means it will be inserted anew when saving changes.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedLanguageInfoCountryId = 0;
            // The current key is set to -1, not 0, so it differs from the persisted 0 and IsDirty
            // reports true. Without that, a reset-to-new row whose other fields match their
            // persisted values would look clean and the next save would skip the insert.
            _currentLanguageInfoCountryId = -1;
        }

        /// <summary>
        /// Gets a Boolean value indicating whether the row contains data in need of persistence in the database.
        /// <para></para>
        /// If true, the next call to SaveChanges will persist the current values of the row.
        /// When SaveChanges has been called, this property should always return false, unless new
        /// changes have been made after calling SaveChanges.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Dirtiness is a value comparison, not a flag. If Lcid goes from 1033 to 2057 and
                // back to 1033, the row is clean again and nothing is sent.
                return _currentLanguageInfoCountryId != _persistedLanguageInfoCountryId
                        || _currentLanguageId != _persistedLanguageId
                        || _currentCountryId != _persistedCountryId
                        || _currentPercentage != _persistedPercentage
                        || _currentOfficial != _persistedOfficial
                        || _currentLcid != _persistedLcid
                        || _currentIsDefault != _persistedIsDefault
                        || _currentRegistered != _persistedRegistered
                        || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                        || _currentUpdated != _persistedUpdated
                        || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                        || _currentUpdatedCount != _persistedUpdatedCount
                        || _currentIsBuiltIn != _persistedIsBuiltIn;
            }
        }
        #endregion IDirtyReport
        #region IRecordUpdate

        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection fieldValuePairs = new();
                // An insert sends every column, changed or not, because the database has no
                // earlier values to fall back on. The update branch below sends only the columns
                // whose current value differs from the persisted one.
                if (IsNew)
                {
                    fieldValuePairs[_tableInfo.LanguageInfoCountryId] = S.Parameter(_currentLanguageInfoCountryId);
                    fieldValuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
                    fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                    // Every short column is passed with a second argument of true. Every int and
                    // DateTime column is passed without it. Keep that pairing when adding columns
                    // of these types.
                    fieldValuePairs[_tableInfo.Percentage] = S.Parameter(_currentPercentage, true);
                    fieldValuePairs[_tableInfo.Official] = S.Parameter(_currentOfficial, true);
                    fieldValuePairs[_tableInfo.Lcid] = S.Parameter(_currentLcid);
                    fieldValuePairs[_tableInfo.IsDefault] = S.Parameter(_currentIsDefault, true);
                    fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                }
                else
                {
                    // An UPDATE is addressed by the persisted key, so a changed current key on an
                    // existing row is refused. The indexer and InternalSetValue also refuse key
                    // assignment, which keeps this rule. Only SetPrimaryKey and the Idx UpdateRow
                    // write the current key directly.
                    if (_currentLanguageInfoCountryId != _persistedLanguageInfoCountryId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. LanguageInfoCountry.LanguageInfoCountryId) should be the same for an SQL UPDATE command!", true);
                    // Each column is compared on its own, so an update carries only the changed
                    // fields. For example, if only Lcid moved from 1033 to 2057, the collection
                    // holds a single pair for Lcid.
                    if (_currentLanguageId != _persistedLanguageId)
                    {
                        fieldValuePairs[_tableInfo.LanguageId] = S.Parameter(_currentLanguageId);
                    }
                    if (_currentCountryId != _persistedCountryId)
                    {
                        fieldValuePairs[_tableInfo.CountryId] = S.Parameter(_currentCountryId);
                    }
                    if (_currentPercentage != _persistedPercentage)
                    {
                        fieldValuePairs[_tableInfo.Percentage] = S.Parameter(_currentPercentage, true);
                    }
                    if (_currentOfficial != _persistedOfficial)
                    {
                        fieldValuePairs[_tableInfo.Official] = S.Parameter(_currentOfficial, true);
                    }
                    if (_currentLcid != _persistedLcid)
                    {
                        fieldValuePairs[_tableInfo.Lcid] = S.Parameter(_currentLcid);
                    }
                    if (_currentIsDefault != _persistedIsDefault)
                    {
                        fieldValuePairs[_tableInfo.IsDefault] = S.Parameter(_currentIsDefault, true);
                    }
                    if (_currentRegistered != _persistedRegistered)
                    {
                        fieldValuePairs[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        fieldValuePairs[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }
                    if (_currentUpdated != _persistedUpdated)
                    {
                        fieldValuePairs[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        fieldValuePairs[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        fieldValuePairs[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                    if (_currentIsBuiltIn != _persistedIsBuiltIn)
                    {
                        fieldValuePairs[_tableInfo.IsBuiltIn] = S.Parameter(_currentIsBuiltIn, true);
                    }
                }
                return fieldValuePairs;
            }
        }
        #endregion

        #region Public properties
        /// <summary>
        /// Gets the value of the LanguageInfoCountryId field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// </summary>
        public virtual int LanguageInfoCountryId
        { 
            get { return _currentLanguageInfoCountryId; } 
        }
        /// <summary>
        /// Gets or sets the value of the LanguageId field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual int LanguageId
        { 
            get { return _currentLanguageId; } 
            // Only the current value changes; the persisted value stays as loaded until a
            // successful save. Assigning the same value is a no-op.
            set { if (_currentLanguageId != value)
                {
                    _currentLanguageId = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the CountryId field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual int CountryId
        { 
            get { return _currentCountryId; } 
            set { if (_currentCountryId != value)
                {
                    _currentCountryId = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the Percentage field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual short Percentage
        { 
            get { return _currentPercentage; } 
            set { if (_currentPercentage != value)
                {
                    _currentPercentage = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the Official field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual short Official
        { 
            get { return _currentOfficial; } 
            set { if (_currentOfficial != value)
                {
                    _currentOfficial = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the Lcid field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual int Lcid
        { 
            get { return _currentLcid; } 
            set { if (_currentLcid != value)
                {
                    _currentLcid = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the IsDefault field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// </summary>
        public virtual short IsDefault
        { 
            get { return _currentIsDefault; } 
            set { if (_currentIsDefault != value)
                {
                    _currentIsDefault = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the Registered field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual DateTime Registered
        { 
            get { return _currentRegistered; } 
            set { if (_currentRegistered != value)
                {
                    _currentRegistered = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the RegisteredAssociateId field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual int RegisteredAssociateId
        { 
            get { return _currentRegisteredAssociateId; } 
            set { if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the Updated field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual DateTime Updated
        { 
            get { return _currentUpdated; } 
            set { if (_currentUpdated != value)
                {
                    _currentUpdated = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the UpdatedAssociateId field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual int UpdatedAssociateId
        { 
            get { return _currentUpdatedAssociateId; } 
            set { if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the UpdatedCount field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual short UpdatedCount
        { 
            get { return _currentUpdatedCount; } 
            set { if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = value; 
                } }
        }
        /// <summary>
        /// Gets or sets the value of the IsBuiltIn field.
        /// The backing field for this property might be null, depending on the value of the CheckConstraints setting in TableInfo.CheckConstraintsEnum.
        /// This property might be untouchable, meaning that changing the value has no effect.
        /// </summary>
        public virtual short IsBuiltIn
        { 
            get { return _currentIsBuiltIn; } 
            set { if (_currentIsBuiltIn != value)
                {
                    _currentIsBuiltIn = value; 
                } }
        }

        #endregion

        #region Database IO
        #region RowReset
        /// <summary>
        /// Resets the current, unsaved changes.
        /// </summary>
        protected override void Reset()
        {
            // Current values are restored from the persisted ones. For a new row, this puts every
            // field back to zero or DateTime.MinValue, including the key.
            _currentLanguageInfoCountryId = _persistedLanguageInfoCountryId;
            _currentLanguageId = _persistedLanguageId;
            _currentCountryId = _persistedCountryId;
            _currentPercentage = _persistedPercentage;
            _currentOfficial = _persistedOfficial;
            _currentLcid = _persistedLcid;
            _currentIsDefault = _persistedIsDefault;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentIsBuiltIn = _persistedIsBuiltIn;
        }
        #endregion RowReset
        #region RowLoad
        /// <summary>
        /// Retrieves the data from an SQL record and loads it into the class.
        /// </summary>
        /// <param name="reader">An open data reader.</param>
        /// <param name="tableInfo">TableInfo currently used by the reader for this row.</param>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            _tableInfo = (LanguageInfoCountryTableInfo)tableInfo;
            // Each column is cast straight to its field type, so every column read here must hold
            // a non-null value of exactly that type.
            _persistedLanguageInfoCountryId = (int)reader[_tableInfo.LanguageInfoCountryId];
            _persistedLanguageId = (int)reader[_tableInfo.LanguageId];
            _persistedCountryId = (int)reader[_tableInfo.CountryId];
            _persistedPercentage = (short)reader[_tableInfo.Percentage];
            _persistedOfficial = (short)reader[_tableInfo.Official];
            _persistedLcid = (int)reader[_tableInfo.Lcid];
            _persistedIsDefault = (short)reader[_tableInfo.IsDefault];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedIsBuiltIn = (short)reader[_tableInfo.IsBuiltIn];
            // Copying the loaded values into the current fields leaves a freshly loaded row clean,
            // with IsDirty false.
            Reset();
        }

        /// <summary>
        /// method being called after a row is inserted into the database. This is the only place to retrieve the inserted primary key.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Only the current key is set here. The persisted key is copied in OnSavedAsync after
            // a successful insert, so IsNew stays true until the save has completed.
            _currentLanguageInfoCountryId = primaryKey;
        }
        #endregion RowLoad
        #region RowSave
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // This adds no work of its own; all saving is left to the base class.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Method for actions that need to be done immediately after persisting this row to the database.
        /// </summary>
        /// <param name="bSucceeded">Flag representing success of save statement.</param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                // Current values become the persisted ones only after a successful insert or
                // update. A failed save, or any other SQL type, leaves the old persisted values
                // and so keeps the row dirty.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // After this copy IsDirty is false, and a following save sends nothing unless
                    // fields change again.
                    _persistedLanguageInfoCountryId = _currentLanguageInfoCountryId;
                    _persistedLanguageId = _currentLanguageId;
                    _persistedCountryId = _currentCountryId;
                    _persistedPercentage = _currentPercentage;
                    _persistedOfficial = _currentOfficial;
                    _persistedLcid = _currentLcid;
                    _persistedIsDefault = _currentIsDefault;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedIsBuiltIn = _currentIsBuiltIn;
                }
            }

            // The base is called after the persisted values are synchronised, so anything it
            // triggers sees a clean row and the final key.
            await base.OnSavedAsync(bSucceeded);
        }
        #endregion RowSaveInner

        #region RowValidate
        /// <summary>
        /// Validates the row against the user defined data constraints.
        /// <exception cref="SoRowInvalidException">Exception is thrown for any field violating any rules.</exception>
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Fields are passed by reference, so the validator can replace current values. Any
            // value it changes then shows up as dirty against the persisted one.
            rowValidator.ValidateField(ref _currentLanguageInfoCountryId, _tableInfo.LanguageInfoCountryId);
            rowValidator.ValidateField(ref _currentLanguageId, _tableInfo.LanguageId);
            rowValidator.ValidateField(ref _currentCountryId, _tableInfo.CountryId);
            rowValidator.ValidateField(ref _currentPercentage, _tableInfo.Percentage);
            rowValidator.ValidateField(ref _currentOfficial, _tableInfo.Official);
            rowValidator.ValidateField(ref _currentLcid, _tableInfo.Lcid);
            rowValidator.ValidateField(ref _currentIsDefault, _tableInfo.IsDefault);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentIsBuiltIn, _tableInfo.IsBuiltIn);
        }
        #endregion RowValidate
        #endregion
        
        #region Misc
        #region CustomSearch
        /// <summary>
        /// Loads a matching LanguageInfoCountry record from the database, given a query object.
        /// </summary>
        /// <returns>Returns an instance of this class containing the LanguageInfoCountry row,
        /// or null if no such record was found.</returns>
        /// <exception cref="SoException">Throws SoException if there is a problem with the SQL query or loading from the database.</exception>
        public static LanguageInfoCountryRow GetFromCustomSearch(CustomSearch query)
        {
            return query.ToLanguageInfoCountryRow();
        }

        /// <summary>
        /// This class represents a IdxBase, i.e. a query to retrieve the primary key of
        /// rows in the LanguageInfoCountry table.
        /// Intended for in-code use only, and changes should be made with caution.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LanguageInfoCountryRowIdxBase : IdxBase<LanguageInfoCountryTableInfo>
        {
            public static implicit operator LanguageInfoCountryRow(LanguageInfoCountryRowIdxBase pThis)
            {
                return pThis.ToLanguageInfoCountryRow();
            }

            public static implicit operator LanguageInfoCountryRows(LanguageInfoCountryRowIdxBase pThis)
            {
                return pThis.ToLanguageInfoCountryRows();
            }

            /// <summary>
            /// No public constructor in the abstract idx class.
            /// </summary>
            protected LanguageInfoCountryRowIdxBase() : base(TablesInfo.GetLanguageInfoCountryTableInfo()) { }

            /// <summary>
            /// Gets information about the database table. It includes the name of the database table,
            /// create/modified/delete access rights, and names of all the database columns in the table,
            /// and the access rights for each of those.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public LanguageInfoCountryTableInfo LanguageInfoCountryTableInfo { get { return TableInfo; } }

            /// <summary>
            /// Returns a LanguageInfoCountry object based on the query.
            /// <exception cref="SoException">Throws an exception, if the query don't conform to the expectations.</exception>
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LanguageInfoCountryRow> ToLanguageInfoCountryRowAsync(CancellationToken cancellationToken = default)
            {
                return await ToLanguageInfoCountryRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a LanguageInfoCountry object based on the query.
            /// <exception cref="SoException">Throws an exception, if the query don't conform to the expectations.</exception>
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LanguageInfoCountryRow> ToLanguageInfoCountryRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The row is constructed with this Idx, so the constructor takes its table info
                // from the query, not the shared instance.
                LanguageInfoCountryRow row = (LanguageInfoCountryRow)ClassFactory.Create(typeof(LanguageInfoCountryRow), new Object[] { this });
                // The row is returned after loading even when the handler is null; the null
                // overloads above rely on this.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            
            /// <summary>
            /// Returns a LanguageInfoCountryRows collection based on the query.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LanguageInfoCountryRows> ToLanguageInfoCountryRowsAsync(CancellationToken cancellationToken = default)
            {
                return await ToLanguageInfoCountryRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// Returns a LanguageInfoCountryRows collection based on the query.
            /// </summary>
            [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LanguageInfoCountryRows> ToLanguageInfoCountryRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection is bound to this query, so its rows share the query's table info.
                LanguageInfoCountryRows rows = new LanguageInfoCountryRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Returns a LanguageInfoCountry object based on the query.
            /// This is a synchronous operation.
            /// <exception cref="SoException">Throws an exception, if the query don't conform to the expectations.</exception>
            /// </summary>
            public LanguageInfoCountryRow ToLanguageInfoCountryRow()
            {
                // The cast picks the single-row overload; a bare null would be ambiguous.
                return ToLanguageInfoCountryRow((ITableRowLoadHandler)null);
            }

            /// <summary>
            /// Returns a LanguageInfoCountry object based on the query.
            /// This is a synchronous operation.
            /// <exception cref="SoException">Throws an exception, if the query don't conform to the expectations.</exception>
            /// </summary>
            public LanguageInfoCountryRow ToLanguageInfoCountryRow(ITableRowLoadHandler handler)
            {
                LanguageInfoCountryRow row = (LanguageInfoCountryRow)ClassFactory.Create(typeof(LanguageInfoCountryRow), new Object[] { this });
                row.RowLoad(handler);
                return row;
            }
            
            /// <summary>
            /// Returns a LanguageInfoCountryRows collection based on the query.
            /// This is a synchronous operation.
            /// </summary>
            public LanguageInfoCountryRows ToLanguageInfoCountryRows()
            {
                return ToLanguageInfoCountryRows(null);
            }

            /// <summary>
            /// Returns a LanguageInfoCountryRows collection based on the query.
            /// This is a synchronous operation.
            /// </summary>
            public LanguageInfoCountryRows ToLanguageInfoCountryRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                LanguageInfoCountryRows rows = new LanguageInfoCountryRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// This class represents a IdxBase, i.e. a query to retrieve the primary key of
        /// rows in the LanguageInfoCountry table.
        /// It is a virtual class. To create an instance, use <see cref="IdxLanguageInfoCountryId"/>that inherits this class.
        /// Changes to this class should be made with great care!
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LanguageInfoCountryRowIdx : LanguageInfoCountryRowIdxBase
        {
            protected LanguageInfoCountryRowIdx()
            {
            }
        }

        /// <summary>
        /// This class represents a concrete <see cref="LanguageInfoCountryRowIdxBase"/>, i.e. a query to
        /// retrieve the primary key of rows in the LanguageInfoCountry table.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxLanguageInfoCountryId : LanguageInfoCountryRowIdx
        {
            private int _languageInfoCountryId;
            /// <summary>
            /// Constructor.
            /// </summary>
            public IdxLanguageInfoCountryId(int languageInfoCountryId)
            {
            // The key is stored as given. A zero or negative key simply becomes part of the
            // restriction and the current key of the loaded row.
            _languageInfoCountryId = languageInfoCountryId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                LanguageInfoCountryRow castRow = (LanguageInfoCountryRow)baseRow;
                // The key from the Idx is written only to the current field. The persisted key
                // stays zero until a load fills it in.
                castRow._currentLanguageInfoCountryId = _languageInfoCountryId;
            }
            protected override Restriction InnerRestriction
            {
                get
                {
                    // This selects by the key only, so it matches at most one row when the key is
                    // unique.
                    return TableInfo.LanguageInfoCountryId.Equal(S.Parameter(_languageInfoCountryId));
                }
            }
        }

        /// <summary>
        /// This class represents a IdxBase, i.e. a query to retrieve the primary key of
        /// rows in the LanguageInfoCountry table.
        /// It accepts an SQL query (restriction) to be passed to the query before executing it.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LanguageInfoCountryRowIdx
        {
            private Restriction _restriction;
            private OrderBy _orderBy;

            /// <summary>
            /// Constructor.
            /// </summary>
            public CustomSearch()
            {
                // An empty order is created up front, so OrderBy is never null and callers can add
                // to it directly.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// This method is called in case a row is loaded without specifying a row on which to do it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            { }

            protected override Restriction InnerRestriction
            {
                // This is null until Restriction is set or one of the combine methods is called.
                get { return _restriction; }
            }
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Gets or sets the Restriction object used for this query.
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Assigning here replaces any restriction built up by RestrictionAnd or
                // RestrictionOr.
                set { _restriction = value; }
            }

            /// <summary>
            /// Gets an empty OrderBy object.
            /// </summary>
            public OrderBy OrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Modifies a Restriction object given a rightHandSide given as an argument
            /// using the AND operator. If currently there is no restriction, the rightHandSide
            /// will be the new restriction.
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just takes the given restriction, so there is no empty left side
                // to combine with.
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Each call wraps the whole existing restriction, so order matters. For
                    // example, RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c)
                    // builds ((a OR b) AND c).
                    _restriction = _restriction.And(rightHandSide);
                }
            }

            /// <summary>
            /// Modifies a Restriction object given a rightHandSide given as an argument
            /// using the OR operator. If currently there is no restriction, the rightHandSide
            /// will be the new restriction.
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                if (_restriction == null)
                {
                    _restriction = rightHandSide;
                }
                else
                {
                    // Like RestrictionAnd, this nests the earlier conditions as one operand. For
                    // example, And(a) then Or(b) gives (a) OR b, not a AND (something OR b).
                    _restriction = _restriction.Or(rightHandSide);
                }
            }            
        }
        #endregion CustomSearch

        #endregion
    }
}
