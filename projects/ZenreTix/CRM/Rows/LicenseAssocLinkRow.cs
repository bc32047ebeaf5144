/*
 * Maps one record of the LicenseAssocLink table to an object that holds two copies of every
 * column: the persisted values last read from or written to the database, and the current values
 * the caller edits. OnLoad fills the persisted set and copies it to the current set. IsDirty and
 * InnerFieldValuePairs compare the two sets to decide what an insert or update writes, and
 * OnSavedAsync copies current back to persisted after a successful insert or update. Typed
 * properties, the name-keyed indexer and the persisted-value lookups all check _sentries field
 * rights column by column. The nested index classes supply the restriction that loads one row or a
 * collection: by primary key, by the module-license and associate pair, or by a restriction the
 * caller builds in CustomSearch.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Columns can be reached by name or by typed property. Name lookups lower-case the name with
    /// the invariant culture and drop underscores, so "License_Number", "LicenseNumber" and
    /// "licensenumber" all reach the same case.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class LicenseAssocLinkRow : TableRowBase
    {
        /// <summary>
        /// Column metadata used for every _tableInfo.X lookup below. The constructor sets it from
        /// the index or from TablesInfo, and OnLoad replaces it with the table info the reader was
        /// loaded with.
        /// </summary>
        private LicenseAssocLinkTableInfo _tableInfo;
        #region Persisted Variables

        /// <summary>
        /// Persisted block, holding the values as last loaded or saved. IsNew only tests whether
        /// this key is zero, so a row counts as new until OnLoad or a successful save stores a
        /// nonzero id here.
        /// </summary>
        protected Int32 _persistedLicenseAssocLinkId = 0;

        protected Int32 _persistedModuleLicenseId = 0;

        protected Int32 _persistedAssocId = 0;

        /// <summary>
        /// Dates default to DateTime.MinValue, which is also what the getters return when the Read
        /// right is denied. A denied read and an unset date therefore look the same to a caller.
        /// </summary>
        protected System.DateTime _persistedValidFrom = System.DateTime.MinValue;

        protected System.DateTime _persistedValidTo = System.DateTime.MinValue;

        /// <summary>
        /// Unsigned column. OnLoad and the indexer setter unbox it with a uint cast, so the value
        /// must arrive as a boxed UInt32; a boxed Int32 fails the cast.
        /// </summary>
        protected UInt32 _persistedLicenseNumber = 0;

        /// <summary>
        /// Strings start as string.Empty rather than null. The != checks in IsDirty,
        /// InnerFieldValuePairs and ToString therefore compare against empty strings on a row that
        /// was never loaded.
        /// </summary>
        protected System.String _persistedComment = string.Empty;

        protected System.String _persistedEncryptedCheck = string.Empty;

        protected System.DateTime _persistedRegistered = System.DateTime.MinValue;

        protected Int32 _persistedRegisteredAssociateId = 0;

        protected System.DateTime _persistedUpdated = System.DateTime.MinValue;

        protected Int32 _persistedUpdatedAssociateId = 0;

        /// <summary>
        /// Int16 counter. It is the only column whose parameter InnerFieldValuePairs builds with a
        /// second argument of true.
        /// </summary>
        protected Int16 _persistedUpdatedCount = 0;

        #endregion
        #region Current Variables

        /// <summary>
        /// Current block, holding the values the caller edits. The numeric fields have no
        /// initializer and start at zero, the same as the persisted defaults, so a freshly built
        /// row is not dirty until a value changes or SetRowAsNew runs.
        /// </summary>
        protected Int32 _currentLicenseAssocLinkId;

        protected Int32 _currentModuleLicenseId;

        protected Int32 _currentAssocId;

        protected System.DateTime _currentValidFrom = System.DateTime.MinValue;

        protected System.DateTime _currentValidTo = System.DateTime.MinValue;

        protected UInt32 _currentLicenseNumber;

        protected System.String _currentComment = string.Empty;

        protected System.String _currentEncryptedCheck = string.Empty;

        protected System.DateTime _currentRegistered = System.DateTime.MinValue;

        protected Int32 _currentRegisteredAssociateId;

        protected System.DateTime _currentUpdated = System.DateTime.MinValue;

        protected Int32 _currentUpdatedAssociateId;

        protected Int16 _currentUpdatedCount;

        #endregion

        /// <inheritdoc cref="TableRowBase.this[string]"/>
        public override object this[string fieldName]
        {
            // The getter returns the typed properties, so it gives the same right-filtered values
            // they do. For example, a denied Read on ValidTo yields DateTime.MinValue, and an
            // unknown name throws ArgumentException.
            get
            {
                // Name normalization: "ModuleLicense_Id" becomes "modulelicenseid" before
                // matching. Matching is exact after that, so a name with spaces or other
                // punctuation falls through to the default case.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "licenseassoclinkid":
                        return LicenseAssocLinkId;
                    case "modulelicenseid":
                        return ModuleLicenseId;
                    case "associd":
                        return AssocId;
                    case "validfrom":
                        return ValidFrom;
                    case "validto":
                        return ValidTo;
                    case "licensenumber":
                        return LicenseNumber;
                    case "comment":
                        return Comment;
                    case "encryptedcheck":
                        return EncryptedCheck;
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
            // The setter assigns through the typed properties, so each write keeps their
            // unchanged-value check and their write-right demand.
            set
            {
                // Each value is unboxed with a cast to the column's exact type, and a boxed value
                // of any other type throws InvalidCastException.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "licenseassoclinkid":
                        // The primary key has no property setter. Its current value is assigned
                        // only by SetPrimaryKey, SetRowAsNew, Reset,
                        // IdxLicenseAssocLinkId.UpdateRow and the validator's by-ref call.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "modulelicenseid":
                        ModuleLicenseId = (int)value;
                        break;
                    case "associd":
                        AssocId = (int)value;
                        break;
                    case "validfrom":
                        ValidFrom = (DateTime)value;
                        break;
                    case "validto":
                        ValidTo = (DateTime)value;
                        break;
                    case "licensenumber":
                        // This is an unbox, not a conversion: (uint)(object)5 throws because 5 is
                        // boxed as an int, while (object)5u succeeds.
                        LicenseNumber = (uint)value;
                        break;
                    case "comment":
                        Comment = (string)value;
                        break;
                    case "encryptedcheck":
                        EncryptedCheck = (string)value;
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
                        // Likewise needs a boxed Int16. A boxed int literal such as (object)3
                        // throws here.
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <inheritdoc/>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Same name mapping and casts as the indexer setter, reached through the base class's
            // protected path. It also writes via the property setters, so write rights are
            // demanded here as well.
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "licenseassoclinkid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "modulelicenseid":
                    ModuleLicenseId = (int)value;
                    break;
                case "associd":
                    AssocId = (int)value;
                    break;
                case "validfrom":
                    ValidFrom = (DateTime)value;
                    break;
                case "validto":
                    ValidTo = (DateTime)value;
                    break;
                case "licensenumber":
                    LicenseNumber = (uint)value;
                    break;
                case "comment":
                    Comment = (string)value;
                    break;
                case "encryptedcheck":
                    EncryptedCheck = (string)value;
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

        /// <inheritdoc />
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // && binds tighter than ||. The test therefore reads: either the field's table info is
            // this very TableInfo instance and the row is loaded, or the field's table is the same
            // table and the row is new. Fields from any other table get null instead of an
            // exception.
            if ((object) field.Parent == (object) TableInfo && !IsNew || 
                field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                // Matches on the field's own name, normalized the same way as the indexer.
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "licenseassoclinkid":
                        // Each case returns the persisted value only when _sentries reports the
                        // Read right for that column, and otherwise returns the column's default
                        // (0, DateTime.MinValue or empty). IsPersistedFieldValueKnown is how a
                        // caller tells a denied read from a stored default.
                        return _sentries.FieldRight(_tableInfo.LicenseAssocLinkId).CanDo(EFieldRight.Read) ? 
                            _persistedLicenseAssocLinkId : 0;
                    case "modulelicenseid":
                        return _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read) ? 
                            _persistedModuleLicenseId : 0;
                    case "associd":
                        return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read) ? 
                            _persistedAssocId : 0;
                    case "validfrom":
                        return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read) ? 
                            _persistedValidFrom : System.DateTime.MinValue;
                    case "validto":
                        return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read) ? 
                            _persistedValidTo : System.DateTime.MinValue;
                    case "licensenumber":
                        // Inside the ternary, the literal 0 converts to uint. The outer uint cast
                        // keeps the boxed result a UInt32 in both branches, which is the type
                        // OnLoad unboxes.
                        return (uint)(_sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read) ? 
                            _persistedLicenseNumber : 0);
                    case "comment":
                        return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read) ? 
                            _persistedComment : string.Empty;
                    case "encryptedcheck":
                        return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? 
                            _persistedEncryptedCheck : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? 
                            _persistedRegistered : System.DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? 
                            _persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? 
                            _persistedUpdated : System.DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? 
                            _persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // (short)0 makes the boxed result an Int16 whichever branch is taken.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? 
                            _persistedUpdatedCount : (short)0;
                    default:
                        // Unknown names throw here, whereas IsPersistedFieldValueKnown answers
                        // false for them.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }
            else
                return null;
        }

        /// <inheritdoc/>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so both methods answer for the
            // same set of fields.
            if ((object) field.Parent == (object) TableInfo && !IsNew || 
                field.Parent.IsSameTable(TableInfo) && IsNew)
            {
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    case "licenseassoclinkid":
                        // True exactly when GetPersistedFieldValue would hand back the stored
                        // value rather than the column default.
                        return _sentries.FieldRight(_tableInfo.LicenseAssocLinkId).CanDo(EFieldRight.Read);
                    case "modulelicenseid":
                        return _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read);
                    case "associd":
                        return _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read);
                    case "validfrom":
                        return _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read);
                    case "validto":
                        return _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read);
                    case "licensenumber":
                        return _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read);
                    case "comment":
                        return _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read);
                    case "encryptedcheck":
                        return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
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
                        // Unknown names are reported as not known instead of throwing.
                        return false;
                }
            }
            else
                return false;
        }

        /// <summary>
        /// Takes the index that will load the row, or null; the base constructor receives the same
        /// value.
        /// </summary>
        protected internal LicenseAssocLinkRow(LicenseAssocLinkRowIdxBase idx) : base(idx)
        {
            if (idx != null)
            {
                // Reuses the index's table info. GetPersistedFieldValue compares field parents to
                // TableInfo by reference, so the row and its index must share one instance.
                this._tableInfo = idx.TableInfo;
            }
            else
            {
                // With no index, the table info comes from the TablesInfo lookup.
                this._tableInfo = TablesInfo.GetLicenseAssocLinkTableInfo();
            }
        }

        /// <summary>
        /// Creates a new <see cref="LicenseAssocLinkRow"/> without loading it
        /// from the database.
        /// </summary>
        /// <returns>A new <see cref="LicenseAssocLinkRow"/> </returns>
        public static LicenseAssocLinkRow CreateNew()
        {
            // Builds the instance through ClassFactory and touches no database. Because the
            // primary key is 0, IsNew is true.
            return (LicenseAssocLinkRow)ClassFactory.Create(typeof(LicenseAssocLinkRow));
        }

        /// <summary>
        /// Load a single <see cref="LicenseAssocLinkRow"/> from a
        /// <see cref="SoDataReader"/>.
        /// </summary>
        /// <param name="reader"></param>
        /// <param name="tableInfo"></param>
        /// <returns>A new <see cref="LicenseAssocLinkRow"/> </returns>
        public static LicenseAssocLinkRow GetFromReader(SoDataReader reader, LicenseAssocLinkTableInfo tableInfo)
        {
            // Begins with a blank, new row.
            LicenseAssocLinkRow row = CreateNew();
            // If the reader's primary-key column is null for the current record, the blank row is
            // returned unloaded and stays new. Otherwise Load fills it from the reader.
            if (reader[tableInfo.LicenseAssocLinkId] != null)
                row.Load(reader, tableInfo);
            return row;
        }

        /// <inheritdoc />
        /// <example>
        /// <para>Example of direct use by calling the method.</para>
        /// <code>ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch query =
        /// new ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch();
        /// < !-- ... -- >
        /// ZenreTix.CRM.Rows.LicenseAssocLinkRow row =
        /// await query.ToLicenseAssocLinkRowAsync(cancellationToken);</code>
        /// <para>Example of indirectly calling the method with <see cref="TableRowFactory.GetFromCustomSearchAsync"/>.</para>
        /// <code>ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch query =
        /// new ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch();
        /// < !-- ... -- >
        /// ZenreTix.CRM.Rows.LicenseAssocLinkRow row =
        /// (ZenreTix.CRM.Rows.LicenseAssocLinkRow)await TableRowFactory.GetFromCustomSearchAsync(query);</code>
        /// </example>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<LicenseAssocLinkRow> GetFromCustomSearchAsync(
            CustomSearch query, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The restriction and ordering set on the query decide which record is read.
            return await query.ToLicenseAssocLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Load a single <see cref="LicenseAssocLinkRow"/> based on the
        /// parameter values provided. In this particular case, the criteria
        /// will find no more than one <see cref="LicenseAssocLinkRow"/>.
        /// </summary>
        /// <param name="licenseAssocLinkId">(Primary key)</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to observe.</param>
        /// <returns>The <see cref="LicenseAssocLinkRow"/> returned, or <c>null</c> if no record was found.</returns>
        public static async Task<LicenseAssocLinkRow>
        GetFromIdxLicenseAssocLinkIdAsync(int licenseAssocLinkId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Primary-key index. Its UpdateRow writes the id into the row's current key, and its
            // restriction is key equality.
            var idx = new IdxLicenseAssocLinkId(licenseAssocLinkId);
            // Creates the row with this index and awaits RowLoadAsync on it.
            return await idx.ToLicenseAssocLinkRowAsync(cancellationToken);
        }

        /// <summary>
        /// Load a single <see cref="LicenseAssocLinkRow"/> based on the
        /// parameter values provided.
        /// </summary>
        /// <param name="moduleLicenseId">(Part of an index)</param>
        /// <param name="assocId">(Part of an index)</param>
        /// <param name="cancellationToken">The <see cref="CancellationToken"/> to observe.</param>
        /// <returns>The <see cref="LicenseAssocLinkRow"/> returned.</returns>
        public static async Task<LicenseAssocLinkRow>
        GetFromIdxModuleLicenseIdAssocIdAsync(int moduleLicenseId, int assocId, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Index on two columns. For example, (7, 12) restricts to ModuleLicenseId = 7 AND
            // AssocId = 12.
            var idx = new IdxModuleLicenseIdAssocId(moduleLicenseId, assocId);
            // Loaded the same way as the primary-key case.
            return await idx.ToLicenseAssocLinkRowAsync(cancellationToken);
        }


        /// <summary>
        /// Gets the <see cref="LicenseAssocLinkRow"/> Table Info object.
        /// </summary>
        public override TableInfo TableInfo => _tableInfo;

        /// <summary>
        /// Gets the <see cref="LicenseAssocLinkRow"/> Table Info object.
        /// </summary>
        public LicenseAssocLinkTableInfo LicenseAssocLinkTableInfo => _tableInfo;

        /// <inheritdoc/>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Defaults come from RowDefaulter with the given strategy; this class adds nothing of
            // its own.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <inheritdoc/>
        public override string ToString()
        {
            // Builds a diagnostic label. A loaded, unchanged row with id 5, Comment "abc" and an
            // empty EncryptedCheck gives "LicenseAssocLink (5) abc, ".
            string s = "LicenseAssocLink ";
            if (IsNew)
                s += "[New] ";
            if (IsDirty)
                s += "[Dirty] ";
            // The id is read through the LicenseAssocLinkId property, which returns the current
            // key.
            s += "(" + LicenseAssocLinkId + ") ";
            // Comment and EncryptedCheck are read from the current fields directly, not through
            // the right-checked properties, and each is left out when empty.
            if (_currentComment != string.Empty)
                s += _currentComment + ", ";
            if (_currentEncryptedCheck != string.Empty)
                s += _currentEncryptedCheck + ", ";
            return s;
        }

        /// <inheritdoc/>
        protected override Parameter InnerPrimaryKeyValue => S.Parameter(Convert.ToInt32(_currentLicenseAssocLinkId));

        /// <inheritdoc/>
        protected override FieldInfo InnerPrimaryKey => _tableInfo.LicenseAssocLinkId;

        /// <inheritdoc/>
        public override bool IsNew => _persistedLicenseAssocLinkId == 0;

        /// <inheritdoc/>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true.
            _persistedLicenseAssocLinkId = 0;
            // A current key of -1 differs from the persisted 0, so IsDirty becomes true and
            // InnerFieldValuePairs takes the insert branch, sending -1 as the key value.
            _currentLicenseAssocLinkId = -1;
        }

        /// <inheritdoc cref="TableRowBase.IsDirty" />
        public override bool IsDirty => _currentLicenseAssocLinkId != _persistedLicenseAssocLinkId
                || _currentModuleLicenseId != _persistedModuleLicenseId
                || _currentAssocId != _persistedAssocId
                || _currentValidFrom != _persistedValidFrom
                || _currentValidTo != _persistedValidTo
                || _currentLicenseNumber != _persistedLicenseNumber
                || _currentComment != _persistedComment
                || _currentEncryptedCheck != _persistedEncryptedCheck
                || _currentRegistered != _persistedRegistered
                || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                || _currentUpdated != _persistedUpdated
                || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                || _currentUpdatedCount != _persistedUpdatedCount;

        /// <inheritdoc/>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection on every read of this property, so the result reflects the
                // state at the moment it is requested.
                ArgumentParameterCollection argList = new ZenreTix.Data.SQL.ArgumentParameterCollection();

                // Insert branch: every column is included, with no comparison against persisted
                // values.
                if (IsNew)
                {
                    // The current primary key is written like any other column here.
                    argList[_tableInfo.LicenseAssocLinkId] = S.Parameter(_currentLicenseAssocLinkId);
                    argList[_tableInfo.ModuleLicenseId] = S.Parameter(_currentModuleLicenseId);
                    argList[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
                    argList[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
                    argList[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
                    argList[_tableInfo.LicenseNumber] = S.Parameter(_currentLicenseNumber);
                    argList[_tableInfo.Comment] = S.Parameter(_currentComment);
                    argList[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    argList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    argList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    argList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    argList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount alone gets the extra true argument, in both branches.
                    argList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // An update must keep the loaded key. For example, if the current key was
                    // moved from 5 to 6, building the pairs throws instead of producing an update.
                    if (_currentLicenseAssocLinkId != _persistedLicenseAssocLinkId)
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. LicenseAssocLink.LicenseAssocLinkId) should be the same for an SQL UPDATE command!", true);
                    // Update branch: only columns whose current value differs from the persisted
                    // one are added. For example, Comment changed from "a" to "b" yields just the
                    // Comment pair, and an unchanged row yields an empty collection.
                    if (_currentModuleLicenseId != _persistedModuleLicenseId)
                        argList[_tableInfo.ModuleLicenseId] = S.Parameter(_currentModuleLicenseId);
                    if (_currentAssocId != _persistedAssocId)
                        argList[_tableInfo.AssocId] = S.Parameter(_currentAssocId);
                    if (_currentValidFrom != _persistedValidFrom)
                        argList[_tableInfo.ValidFrom] = S.Parameter(_currentValidFrom);
                    if (_currentValidTo != _persistedValidTo)
                        argList[_tableInfo.ValidTo] = S.Parameter(_currentValidTo);
                    if (_currentLicenseNumber != _persistedLicenseNumber)
                        argList[_tableInfo.LicenseNumber] = S.Parameter(_currentLicenseNumber);
                    if (_currentComment != _persistedComment)
                        argList[_tableInfo.Comment] = S.Parameter(_currentComment);
                    if (_currentEncryptedCheck != _persistedEncryptedCheck)
                        argList[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    if (_currentRegistered != _persistedRegistered)
                        argList[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        argList[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        argList[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        argList[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        argList[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                // The collection is keyed by the _tableInfo field objects.
                return argList;
            }
        }

        /// <summary>
        /// <para>Represents the actual Sql database field</para>
        /// <para>"LicenseAssocLink"."LicenseAssocLink_Id".</para>
        /// <para>(Primary key)</para>
        /// </summary>
        public virtual Int32 LicenseAssocLinkId => _currentLicenseAssocLinkId;

        /// <summary>
        /// <para>Represents the actual Sql database field "</para>
        /// <para>LicenseAssocLink"."ModuleLicense_Id".</para>
        /// <para>(Part of an index)</para>
        /// </summary>
        public virtual Int32 ModuleLicenseId
        {
            get
            {
                // IsSaving bypasses the Read check, so during a save the real current value is
                // returned. Otherwise, a denied read returns 0.
                if (IsSaving || _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read))
                    return _currentModuleLicenseId;
                return 0;
            }
            set
            {
                // Assigning the value already held does nothing and demands no right. The
                // comparison uses the backing field, not the getter, so it is unaffected by read
                // rights.
                if (_currentModuleLicenseId != value)
                {
                    // The write-right demand runs before the assignment, so if it throws the field
                    // keeps its old value.
                    _sentries.FieldRight(_tableInfo.ModuleLicenseId).DemandRight(EFieldRight.Write);
                    _currentModuleLicenseId = value;
                }
            }
        }

        /// <summary>
        /// <para>Represents the actual Sql database field "</para>
        /// <para>LicenseAssocLink"."Assoc_Id".</para>
        /// <para>(Part of an index)</para>
        /// </summary>
        public virtual Int32 AssocId
        {
            get
            {
                // Same IsSaving-or-Read rule as ModuleLicenseId; a denied read returns 0.
                if (IsSaving || _sentries.FieldRight(_tableInfo.AssocId).CanDo(EFieldRight.Read))
                    return _currentAssocId;
                return 0;
            }
            set
            {
                if (_currentAssocId != value)
                {
                    // Write right demanded only when the value actually changes.
                    _sentries.FieldRight(_tableInfo.AssocId).DemandRight(EFieldRight.Write);
                    _currentAssocId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the date the link is valid from.
        /// </summary>
        public virtual System.DateTime ValidFrom
        {
            get
            {
                // A denied read returns DateTime.MinValue, the same as an unset date.
                if (IsSaving || _sentries.FieldRight(_tableInfo.ValidFrom).CanDo(EFieldRight.Read))
                    return _currentValidFrom;
                return System.DateTime.MinValue;
            }
            set
            {
                // DateTime equality compares ticks, so a value differing only in Kind counts as
                // unchanged.
                if (_currentValidFrom != value)
                {
                    _sentries.FieldRight(_tableInfo.ValidFrom).DemandRight(EFieldRight.Write);
                    _currentValidFrom = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the date the link is valid to.
        /// </summary>
        public virtual System.DateTime ValidTo
        {
            get
            {
                // Same read rule as ValidFrom.
                if (IsSaving || _sentries.FieldRight(_tableInfo.ValidTo).CanDo(EFieldRight.Read))
                    return _currentValidTo;
                return System.DateTime.MinValue;
            }
            set
            {
                if (_currentValidTo != value)
                {
                    _sentries.FieldRight(_tableInfo.ValidTo).DemandRight(EFieldRight.Write);
                    _currentValidTo = value;
                }
            }
        }

        /// <summary>
        /// <para>Represents the actual Sql database field "</para>
        /// <para>LicenseAssocLink"."LicenseNumber".</para>
        /// </summary>
        public virtual UInt32 LicenseNumber
        {
            get
            {
                // A denied read returns 0, which is indistinguishable from a stored 0.
                if (IsSaving || _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read))
                    return _currentLicenseNumber;
                return 0;
            }
            set
            {
                // Both sides are UInt32, so the comparison is a plain unsigned compare.
                if (_currentLicenseNumber != value)
                {
                    _sentries.FieldRight(_tableInfo.LicenseNumber).DemandRight(EFieldRight.Write);
                    _currentLicenseNumber = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the comment.
        /// </summary>
        public virtual System.String Comment
        {
            get
            {
                // A denied read returns string.Empty.
                if (IsSaving || _sentries.FieldRight(_tableInfo.Comment).CanDo(EFieldRight.Read))
                    return _currentComment;
                return string.Empty;
            }
            set
            {
                // string != compares values, so assigning an equal but separate string instance
                // does nothing. Assigning null stores null, which differs from the empty default
                // and marks the row dirty.
                if (_currentComment != value)
                {
                    _sentries.FieldRight(_tableInfo.Comment).DemandRight(EFieldRight.Write);
                    _currentComment = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the encrypted check value.
        /// </summary>
        public virtual System.String EncryptedCheck
        {
            get
            {
                // Same read rule as Comment. ToString still shows the raw field.
                if (IsSaving || _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read))
                    return _currentEncryptedCheck;
                return string.Empty;
            }
            set
            {
                // Same value comparison and write demand as Comment.
                if (_currentEncryptedCheck != value)
                {
                    _sentries.FieldRight(_tableInfo.EncryptedCheck).DemandRight(EFieldRight.Write);
                    _currentEncryptedCheck = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the registration date.
        /// </summary>
        public virtual System.DateTime Registered
        {
            get
            {
                // Same IsSaving-or-Read rule; a denied read returns DateTime.MinValue.
                if (IsSaving || _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read))
                    return _currentRegistered;
                return System.DateTime.MinValue;
            }
            set
            {
                if (_currentRegistered != value)
                {
                    _sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
                    _currentRegistered = value;
                }
            }
        }

        /// <summary>
        /// <para>Represents the actual Sql database field "LicenseAsso</para>
        /// <para>cLink"."RegisteredAssociate_Id".</para>
        /// </summary>
        public virtual Int32 RegisteredAssociateId
        {
            get
            {
                // A denied read returns 0.
                if (IsSaving || _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read))
                    return _currentRegisteredAssociateId;
                return 0;
            }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    // Write right demanded only for an actual change.
                    _sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the last update date.
        /// </summary>
        public virtual System.DateTime Updated
        {
            get
            {
                // A denied read returns DateTime.MinValue.
                if (IsSaving || _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read))
                    return _currentUpdated;
                return System.DateTime.MinValue;
            }
            set
            {
                if (_currentUpdated != value)
                {
                    _sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
                    _currentUpdated = value;
                }
            }
        }

        /// <summary>
        /// <para>Represents the actual Sql database field "LicenseAsso</para>
        /// <para>cLink"."UpdatedAssociate_Id".</para>
        /// </summary>
        public virtual Int32 UpdatedAssociateId
        {
            get
            {
                // A denied read returns 0.
                if (IsSaving || _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read))
                    return _currentUpdatedAssociateId;
                return 0;
            }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
                    _currentUpdatedAssociateId = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of updates.
        /// </summary>
        public virtual Int16 UpdatedCount
        {
            get
            {
                // A denied read returns 0.
                if (IsSaving || _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read))
                    return _currentUpdatedCount;
                return 0;
            }
            set
            {
                // Int16 comparison. Any change, including wrap-around values, triggers the write
                // demand.
                if (_currentUpdatedCount != value)
                {
                    _sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <inheritdoc/>
        protected override void Reset()
        {
            // Copies every persisted value into the current set, after which IsDirty is false.
            // OnLoad relies on this to return a clean row.
            _currentLicenseAssocLinkId = _persistedLicenseAssocLinkId;
            _currentModuleLicenseId = _persistedModuleLicenseId;
            _currentAssocId = _persistedAssocId;
            _currentValidFrom = _persistedValidFrom;
            _currentValidTo = _persistedValidTo;
            _currentLicenseNumber = _persistedLicenseNumber;
            _currentComment = _persistedComment;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <inheritdoc/>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // The passed table info replaces the one set by the constructor. It must be a
            // LicenseAssocLinkTableInfo, or this cast throws.
            _tableInfo = (LicenseAssocLinkTableInfo)tableInfo;
            // Each column is unboxed with its exact CLR type, so a DBNull or a different numeric
            // width for any column throws InvalidCastException.
            _persistedLicenseAssocLinkId = (Int32) reader[_tableInfo.LicenseAssocLinkId];
            _persistedModuleLicenseId = (Int32) reader[_tableInfo.ModuleLicenseId];
            _persistedAssocId = (Int32) reader[_tableInfo.AssocId];
            _persistedValidFrom = (System.DateTime) reader[_tableInfo.ValidFrom];
            _persistedValidTo = (System.DateTime) reader[_tableInfo.ValidTo];
            _persistedLicenseNumber = (UInt32) reader[_tableInfo.LicenseNumber];
            _persistedComment = (System.String) reader[_tableInfo.Comment];
            _persistedEncryptedCheck = (System.String) reader[_tableInfo.EncryptedCheck];
            _persistedRegistered = (System.DateTime) reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (Int32) reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (System.DateTime) reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (Int32) reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (Int16) reader[_tableInfo.UpdatedCount];
            // Brings the current set in line with what was just read.
            Reset();
        }

        /// <inheritdoc/>
        protected override void SetPrimaryKey(Int32 primaryKey)
        {
            // Sets only the current key. The persisted key follows in OnSavedAsync after a
            // successful insert, so IsNew stays true until then.
            _currentLicenseAssocLinkId = primaryKey;
        }

        /// <inheritdoc/>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // Adds nothing to the base save step.
            await base.OnSaveAsync(batchSave);
        }

        /// <inheritdoc/>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied, so the row keeps its pending changes and stays dirty.
            if (bSucceeded)
            {
                // Only inserts and updates refresh the persisted copy; any other SQL type leaves
                // it as it was.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // Afterwards persisted equals current, so IsDirty is false and IsNew is false
                    // whenever the saved key is nonzero.
                    _persistedLicenseAssocLinkId = _currentLicenseAssocLinkId;
                    _persistedModuleLicenseId = _currentModuleLicenseId;
                    _persistedAssocId = _currentAssocId;
                    _persistedValidFrom = _currentValidFrom;
                    _persistedValidTo = _currentValidTo;
                    _persistedLicenseNumber = _currentLicenseNumber;
                    _persistedComment = _currentComment;
                    _persistedEncryptedCheck = _currentEncryptedCheck;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }
            }
            // The base call comes after the copy, so it runs with the persisted values already
            // updated.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <inheritdoc/>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref, so the validator can replace a value in place.
            // The persisted set is left untouched, so any replacement shows up in IsDirty and in
            // the update pairs.
            rowValidator.ValidateField(ref _currentLicenseAssocLinkId, _tableInfo.LicenseAssocLinkId);
            rowValidator.ValidateField(ref _currentModuleLicenseId, _tableInfo.ModuleLicenseId);
            rowValidator.ValidateField(ref _currentAssocId, _tableInfo.AssocId);
            rowValidator.ValidateField(ref _currentValidFrom, _tableInfo.ValidFrom);
            rowValidator.ValidateField(ref _currentValidTo, _tableInfo.ValidTo);
            rowValidator.ValidateField(ref _currentLicenseNumber, _tableInfo.LicenseNumber);
            rowValidator.ValidateField(ref _currentComment, _tableInfo.Comment);
            rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <inheritdoc />
        /// <example>
        /// <para>Example of direct use by calling the method.</para>
        /// <code>ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch query =
        /// new ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch();
        /// < !-- ... -- >
        /// ZenreTix.CRM.Rows.LicenseAssocLinkRow row =
        /// query.ToLicenseAssocLinkRow();</code>
        /// <para>Example of indirectly calling the method with <see cref="TableRowFactory.GetFromCustomSearch"/>.</para>
        /// <code>ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch query =
        /// new ZenreTix.CRM.Rows.LicenseAssocLinkRow.CustomSearch();
        /// < !-- ... -- >
        /// ZenreTix.CRM.Rows.LicenseAssocLinkRow row =
        /// (ZenreTix.CRM.Rows.LicenseAssocLinkRow)TableRowFactory.GetFromCustomSearch(query);</code>
        /// </example>
        public static LicenseAssocLinkRow GetFromCustomSearch(
            CustomSearch query)
        {
            // Synchronous form of GetFromCustomSearchAsync; the query's own loader does the work.
            return query.ToLicenseAssocLinkRow();
        }

        /// <summary>
        /// The base helper class for <see cref="LicenseAssocLinkRow"/>
        /// IDX-methods. The purpose of this
        /// class is to provides a single base/parent class where common
        /// basic, advanced and virtual methods can be implemented. It is
        /// essentially the base of all <see cref="LicenseAssocLinkRow"/> helper classes.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LicenseAssocLinkRowIdxBase : IdxBase<LicenseAssocLinkTableInfo>
        {
            /// <summary>
            /// Converting an index to a row runs a synchronous load. For example,
            /// LicenseAssocLinkRow r = new IdxLicenseAssocLinkId(5); loads the row at the
            /// assignment.
            /// </summary>
            public static implicit operator LicenseAssocLinkRow(LicenseAssocLinkRowIdxBase pThis)
            {
                return pThis.ToLicenseAssocLinkRow();
            }

            /// <summary>
            /// Converting to the collection type likewise runs ToLicenseAssocLinkRows and loads
            /// every matching row.
            /// </summary>
            public static implicit operator LicenseAssocLinkRows(LicenseAssocLinkRowIdxBase pThis)
            {
                return pThis.ToLicenseAssocLinkRows();
            }

            /// <summary>
            /// Called from the derived <see cref="LicenseAssocLinkRow.LicenseAssocLinkRowIdxBase"/> class.
            /// </summary>
            protected LicenseAssocLinkRowIdxBase() : base(TablesInfo.GetLicenseAssocLinkTableInfo())
            {

            }

            /// <summary>
            /// Gets the <see cref="LicenseAssocLinkRow"/>
            /// Table Info object.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public LicenseAssocLinkTableInfo LicenseAssocLinkTableInfo => TableInfo;

            /// <inheritdoc />
            /// <example>
            /// <para>Example of direct use by calling the method.</para>
            /// <code>ZenreTix.CRM.Rows.LicenseAssocLinkRow.IdxLicenseAssocLinkId idx =
            /// new ZenreTix.CRM.Rows.LicenseAssocLinkRow.IdxLicenseAssocLinkId(licenseAssocLinkId); // Usually, it requires some more criteria/parameters than just this.
            /// ZenreTix.CRM.Rows.LicenseAssocLinkRow row =
            /// await idx.ToLicenseAssocLinkRowAsync(cancellationToken);</code>
            /// <para>Example of indirectly calling the method with <see cref="TableRowFactory.GetFromIdxAsync"/>.</para>
            /// <code>ZenreTix.CRM.Rows.LicenseAssocLinkRow.IdxLicenseAssocLinkId idx =
            /// new ZenreTix.CRM.Rows.LicenseAssocLinkRow.IdxLicenseAssocLinkId(licenseAssocLinkId); // Usually, it requires some more criteria/parameters than just this.
            /// ZenreTix.CRM.Rows.LicenseAssocLinkRow row =
            /// (ZenreTix.CRM.Rows.LicenseAssocLinkRow)await TableRowFactory.GetFromIdxAsync(idx);</code>
            /// </example>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LicenseAssocLinkRow> ToLicenseAssocLinkRowAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Loads without a load handler.
                return await ToLicenseAssocLinkRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            /// <inheritdoc />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LicenseAssocLinkRow> ToLicenseAssocLinkRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The index is passed as the constructor argument, so the row takes this index's
                // table info.
                LicenseAssocLinkRow row = (LicenseAssocLinkRow)ClassFactory.Create(typeof(LicenseAssocLinkRow), new object[] { this });
                // RowLoadAsync fills the row using this index and the optional handler.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            /// <inheritdoc />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LicenseAssocLinkRows> ToLicenseAssocLinkRowsAsync(CancellationToken cancellationToken = default(CancellationToken))
            {
                // Loads without a handler factory.
                return await ToLicenseAssocLinkRowsAsync(null, cancellationToken);
            }

            /// <inheritdoc />
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<LicenseAssocLinkRows> ToLicenseAssocLinkRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The collection is built around this index, which supplies the restriction for
                // RowsLoadAsync.
                LicenseAssocLinkRows rows = new LicenseAssocLinkRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// Loads a single <see cref="LicenseAssocLinkRow"/> using this index.
            /// </summary>
            /// <returns>A new instance of the <see cref="LicenseAssocLinkRow"/> </returns>
            public LicenseAssocLinkRow ToLicenseAssocLinkRow()
            {
                // Synchronous load with no handler.
                return ToLicenseAssocLinkRow((ITableRowLoadHandler)null);
            }

            /// <inheritdoc cref="ToLicenseAssocLinkRow()"/>
            /// <param name="handler">The <see cref="ITableRowLoadHandler"/> to use</param>
            public LicenseAssocLinkRow ToLicenseAssocLinkRow(ITableRowLoadHandler handler)
            {
                // Same construction as the async path: the row is tied to this index before
                // loading.
                LicenseAssocLinkRow row = (LicenseAssocLinkRow)ClassFactory.Create(typeof(LicenseAssocLinkRow), new object[] { this });
                // Synchronous RowLoad with the given handler, which may be null.
                row.RowLoad(handler);
                return row;
            }

            /// <summary>
            /// Loads the <see cref="LicenseAssocLinkRows"/> matched by this index.
            /// </summary>
            public LicenseAssocLinkRows ToLicenseAssocLinkRows()
            {
                // Synchronous collection load with no handler factory.
                return ToLicenseAssocLinkRows(null);
            }

            /// <inheritdoc cref="ToLicenseAssocLinkRows()"/>
            /// <param name="tableRowHandlerFactory">The <see cref="ITableRowLoadHandlerFactory"/> to use</param>
            public LicenseAssocLinkRows ToLicenseAssocLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // The collection is built around this index, as in the async form.
                LicenseAssocLinkRows rows = new LicenseAssocLinkRows(this);
                // RowsLoad runs synchronously before the collection is returned.
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// The helper class which uses a set of criteria/parameters in
        /// combination to load a single or multiple
        /// instances of <see cref="LicenseAssocLinkRow"/> objects.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class LicenseAssocLinkRowIdx : LicenseAssocLinkRowIdxBase
        {
            /// <summary>
            /// This constructor is called from the derived SQL generated object.
            /// </summary>
            protected LicenseAssocLinkRowIdx() : base()
            {
            }
        }

        /// <summary>
        /// This helper class uses an ordinary Primary Key as index for
        /// finding an <see cref="LicenseAssocLinkRow"/> row.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxLicenseAssocLinkId : LicenseAssocLinkRowIdx
        {
            /// <summary>
            /// Key captured at construction. It feeds both the equality restriction and UpdateRow.
            /// </summary>
            private int _licenseAssocLinkId;

            /// <summary>
            /// <para>Load zero or one or more <see cref="LicenseAssocLinkRow"/>s</para>
            /// <para>based on the parameter values provided.</para>
            /// </summary>
            /// <param name="licenseAssocLinkId"></param>
            public IdxLicenseAssocLinkId(int licenseAssocLinkId)
            {
                // Any int is accepted, including 0 or negative values.
                this._licenseAssocLinkId = licenseAssocLinkId;
            }

            /// <inheritdoc />
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((LicenseAssocLinkRow)baseRow)._currentLicenseAssocLinkId = _licenseAssocLinkId;
            }

            /// <inheritdoc />
            protected override Restriction InnerRestriction => TableInfo.LicenseAssocLinkId.Equal(S.Parameter(_licenseAssocLinkId));
        }

        /// <summary>
        /// This helper class uses a unique index for finding a
        /// <see cref="LicenseAssocLinkRow"/> row consisting of two or more fields.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxModuleLicenseIdAssocId : LicenseAssocLinkRowIdx
        {
            /// <summary>
            /// First half of the two-column key; paired with _assocId in both the restriction and
            /// UpdateRow.
            /// </summary>
            private int _moduleLicenseId;
            /// <summary>
            /// Second half of the two-column key.
            /// </summary>
            private int _assocId;

            /// <inheritdoc cref="LicenseAssocLinkRow.IdxLicenseAssocLinkId(int)"/>
            /// <param name="moduleLicenseId">(Part of an index)</param>
            /// <param name="assocId">(Part of an index)</param>
            public IdxModuleLicenseIdAssocId(int moduleLicenseId, int assocId)
            {
                // Stored as given; the restriction requires both columns to match.
                this._moduleLicenseId = moduleLicenseId;
                this._assocId = assocId;
            }

            /// <inheritdoc/>
            public override void UpdateRow(TableRowBase baseRow)
            {
                // The cast throws if the row is not a LicenseAssocLinkRow.
                var row = (LicenseAssocLinkRow)baseRow;
                // Writes straight into the current fields, bypassing the property setters and
                // their write-right demands.
                row._currentModuleLicenseId = _moduleLicenseId;
                // Persisted values are not touched, so a loaded row whose values differ from these
                // becomes dirty.
                row._currentAssocId = _assocId;
            }

            /// <inheritdoc/>
            protected override Restriction InnerRestriction => 
                TableInfo.ModuleLicenseId.Equal(S.Parameter(_moduleLicenseId))
                    .And(TableInfo.AssocId.Equal(S.Parameter(_assocId)));
        }

        /// <summary>
        /// <para>This helper class is used when calling</para>
        /// <para><see cref="ZenreTix.CRM.Rows.LicenseAssocLinkRow.GetFromCustomSearch(LicenseAssocLinkRow.CustomSearch)"/>
        /// or</para>
        /// <para><see cref="ZenreTix.CRM.Rows.LicenseAssocLinkRow.GetFromCustomSearchAsync(LicenseAssocLinkRow.CustomSearch, CancellationToken)"/></para>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : LicenseAssocLinkRowIdx
        {
            /// <summary>
            /// Null until the caller sets Restriction or calls RestrictionAnd or RestrictionOr.
            /// InnerRestriction returns it as it is.
            /// </summary>
            private Restriction _restriction = null;
            /// <summary>
            /// Created once in the constructor. The OrderBy property returns this same instance, so
            /// changes made through it affect this search.
            /// </summary>
            private OrderBy _orderBy = null;

            /// <summary>
            /// <para>This constructor is necessary if the developer wants to</para>
            /// <para>use non-standard criteria/parameters in the SQL code.</para>
            /// </summary>
            public CustomSearch() : base()
            {
                // The order-by object is created from PrivateSelect.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            ///<inheritdoc />
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <inheritdoc />
            protected override Restriction InnerRestriction => _restriction;

            /// <inheritdoc />
            protected override OrderBy InnerOrderBy => _orderBy;

            /// <summary>
            /// Gets or sets the <see cref="Restriction"/> used by this search.
            /// </summary>
            public Restriction Restriction
            {
                get
                {
                    // Returns the combined restriction, or null when none has been set.
                    return _restriction;
                }

                set
                {
                    // Assigning replaces any restriction built by RestrictionAnd or RestrictionOr,
                    // and assigning null clears it.
                    _restriction = value;
                }
            }

            /// <summary>
            /// Property (immutable) for the <see cref="OrderBy"/>
            /// that is defined for this <see cref="LicenseAssocLinkRow.CustomSearch"/> instance.
            /// </summary>
            public OrderBy OrderBy => _orderBy;

            /// <summary>
            /// <para>This helper method can be used to further extend</para>
            /// <para>the restriction with a "AND" operator.</para>
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call just stores the argument. Later calls wrap the existing
                // restriction, so grouping follows call order: RestrictionAnd(a), then
                // RestrictionOr(b), then RestrictionAnd(c) gives (a OR b) AND c.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.And(rightHandSide);
            }

            /// <summary>
            /// <para>This helper method can be used to further extend</para>
            /// <para>the restriction with a "OR" operator.</para>
            /// </summary>
            /// <param name="rightHandSide"></param>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Same pattern with OR. Starting from a, RestrictionOr(b) gives a OR b, and a
                // later RestrictionAnd(c) applies to that whole expression.
                if (_restriction == null)
                    _restriction = rightHandSide;
                else
                    _restriction = _restriction.Or(rightHandSide);
            }
        }
    }
}
