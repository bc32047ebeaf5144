/*
 * Holds one row of a module license table as two parallel sets of fields: the values last read
 * from or written to the database, and the current values that callers edit. Loading fills the
 * persisted set and copies it to the current set. Property setters and the name-based indexer
 * change only current values. IsDirty and InnerFieldValuePairs compare the two sets to decide what
 * an insert or update must send, and a successful save copies the current set back into the
 * persisted one. Nested index classes find rows by primary key, by name plus version plus owner,
 * or by a caller-built restriction, and turn that search into a loaded row or row collection.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.License;
using Zomp.SyncMethodGenerator;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public partial class ModuleLicenseRow : TableRowBase
    {
        #region Persisted and Current Values
        /// <summary>
        /// Table metadata whose FieldInfo members name each column. The constructor sets it, and
        /// OnLoad replaces it with the table info the reader was read with, so every later column
        /// lookup in this class uses that same instance.
        /// </summary>
        private ZenreTix.CRM.Data.ModuleLicenseTableInfo _tableInfo;
        /// <summary>
        /// Persisted values: the column values as last loaded or successfully saved. They change
        /// only in OnLoad, OnSavedAsync and SetRowAsNew, and they are the baseline that IsDirty and
        /// the update branch of InnerFieldValuePairs compare against. A persisted id of 0 is what
        /// marks the row as new.
        /// </summary>
        protected int _persistedModuleLicenseId;
        protected string _persistedModuleName = String.Empty;
        protected string _persistedModuleDescription = String.Empty;
        protected string _persistedModuleVersion = String.Empty;
        protected string _persistedTooltip = String.Empty;
        protected LicenseType _persistedLicenseType;
        protected uint _persistedLicenseNumber;
        protected uint _persistedAllowedAssocsMask;
        protected uint _persistedExtraFlags;
        protected string _persistedExtraInfo = String.Empty;
        protected string _persistedEncryptedCheck = String.Empty;
        protected DateTime _persistedRegistered = DateTime.MinValue;
        protected int _persistedRegisteredAssociateId;
        protected DateTime _persistedUpdated = DateTime.MinValue;
        protected int _persistedUpdatedAssociateId;
        protected short _persistedUpdatedCount;
        protected int _persistedModuleOwnerId;
        protected int _persistedSortOrder;
        protected string _persistedSignature = String.Empty;
        protected short _persistedUnrestricted;
        protected short _persistedHidden;
        protected string _persistedPrerequisiteModule = String.Empty;

        /// <summary>
        /// Current values: what callers see and edit through the properties and the indexer. Reset
        /// copies the persisted set over them, and after a successful insert or update they are
        /// copied into the persisted set. Strings start empty, numbers at 0 and dates at
        /// DateTime.MinValue, matching the persisted defaults, so a fresh row is not dirty.
        /// </summary>
        protected int _currentModuleLicenseId;
        protected string _currentModuleName = String.Empty;
        protected string _currentModuleDescription = String.Empty;
        protected string _currentModuleVersion = String.Empty;
        protected string _currentTooltip = String.Empty;
        protected LicenseType _currentLicenseType;
        protected uint _currentLicenseNumber;
        protected uint _currentAllowedAssocsMask;
        protected uint _currentExtraFlags;
        protected string _currentExtraInfo = String.Empty;
        protected string _currentEncryptedCheck = String.Empty;
        protected DateTime _currentRegistered = DateTime.MinValue;
        protected int _currentRegisteredAssociateId;
        protected DateTime _currentUpdated = DateTime.MinValue;
        protected int _currentUpdatedAssociateId;
        protected short _currentUpdatedCount;
        protected int _currentModuleOwnerId;
        protected int _currentSortOrder;
        protected string _currentSignature = String.Empty;
        protected short _currentUnrestricted;
        protected short _currentHidden;
        protected string _currentPrerequisiteModule = String.Empty;

        /// <summary>
        /// Name-based access to the same values the typed properties expose. Lookup ignores case
        /// and underscores, so "Module_Name", "MODULENAME" and "moduleName" all reach ModuleName.
        /// Any other name throws ArgumentException in both the getter and the setter.
        /// </summary>
        public override object this[string fieldName]
        {
            get
            {
                // Normalizes the name before matching; for example, "Updated_Associate_Id" becomes
                // "updatedassociateid". A null fieldName fails on ToLowerInvariant with a
                // NullReferenceException before any case is checked.
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    case "modulelicenseid": return ModuleLicenseId;
                    case "modulename": return ModuleName;
                    case "moduledescription": return ModuleDescription;
                    case "moduleversion": return ModuleVersion;
                    case "tooltip": return Tooltip;
                    case "licensetype": return LicenseType;
                    case "licensenumber": return LicenseNumber;
                    case "allowedassocsmask": return AllowedAssocsMask;
                    case "extraflags": return ExtraFlags;
                    case "extrainfo": return ExtraInfo;
                    case "encryptedcheck": return EncryptedCheck;
                    case "registered": return Registered;
                    case "registeredassociateid": return RegisteredAssociateId;
                    case "updated": return Updated;
                    case "updatedassociateid": return UpdatedAssociateId;
                    case "updatedcount": return UpdatedCount;
                    case "moduleownerid": return ModuleOwnerId;
                    case "sortorder": return SortOrder;
                    case "signature": return Signature;
                    case "unrestricted": return Unrestricted;
                    case "hidden": return Hidden;
                    case "prerequisitemodule": return PrerequisiteModule;
                    // Unknown names fail loudly here, unlike IsPersistedFieldValueKnown, which
                    // answers false for them.
                    default: throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each value is unboxed with a direct cast, so it must already be boxed as the exact
            // property type. An int passed for LicenseNumber (a uint) or for UpdatedCount (a
            // short) throws InvalidCastException instead of being converted.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", ""))
                {
                    // The primary key cannot be written through this indexer. It changes only
                    // through SetPrimaryKey, an index's UpdateRow, Reset or loading.
                    case "modulelicenseid":
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "modulename":
                        this.ModuleName = (string)value; break;
                    case "moduledescription":
                        this.ModuleDescription = (string)value; break;
                    case "moduleversion":
                        this.ModuleVersion = (string)value; break;
                    case "tooltip":
                        this.Tooltip = (string)value; break;
                    case "licensetype":
                        this.LicenseType = (LicenseType)value; break;
                    case "licensenumber":
                        this.LicenseNumber = (uint)value; break;
                    case "allowedassocsmask":
                        this.AllowedAssocsMask = (uint)value; break;
                    case "extraflags":
                        this.ExtraFlags = (uint)value; break;
                    case "extrainfo":
                        this.ExtraInfo = (string)value; break;
                    case "encryptedcheck":
                        this.EncryptedCheck = (string)value; break;
                    case "registered":
                        this.Registered = (DateTime)value; break;
                    case "registeredassociateid":
                        this.RegisteredAssociateId = (int)value; break;
                    case "updated":
                        this.Updated = (DateTime)value; break;
                    case "updatedassociateid":
                        this.UpdatedAssociateId = (int)value; break;
                    case "updatedcount":
                        this.UpdatedCount = (short)value; break;
                    case "moduleownerid":
                        this.ModuleOwnerId = (int)value; break;
                    case "sortorder":
                        this.SortOrder = (int)value; break;
                    case "signature":
                        this.Signature = (string)value; break;
                    case "unrestricted":
                        this.Unrestricted = (short)value; break;
                    case "hidden":
                        this.Hidden = (short)value; break;
                    case "prerequisitemodule":
                        this.PrerequisiteModule = (string)value; break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// Applies the same name normalization and exact-type cast rules as the indexer setter. It
        /// routes through the typed setters and likewise refuses to write the primary key.
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            switch (fieldName.ToLowerInvariant().Replace("_", ""))
            {
                case "modulelicenseid":
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "modulename":
                    this.ModuleName = (string)value; break;
                case "moduledescription":
                    this.ModuleDescription = (string)value; break;
                case "moduleversion":
                    this.ModuleVersion = (string)value; break;
                case "tooltip":
                    this.Tooltip = (string)value; break;
                case "licensetype":
                    this.LicenseType = (LicenseType)value; break;
                case "licensenumber":
                    this.LicenseNumber = (uint)value; break;
                case "allowedassocsmask":
                    this.AllowedAssocsMask = (uint)value; break;
                case "extraflags":
                    this.ExtraFlags = (uint)value; break;
                case "extrainfo":
                    this.ExtraInfo = (string)value; break;
                case "encryptedcheck":
                    this.EncryptedCheck = (string)value; break;
                case "registered":
                    this.Registered = (DateTime)value; break;
                case "registeredassociateid":
                    this.RegisteredAssociateId = (int)value; break;
                case "updated":
                    this.Updated = (DateTime)value; break;
                case "updatedassociateid":
                    this.UpdatedAssociateId = (int)value; break;
                case "updatedcount":
                    this.UpdatedCount = (short)value; break;
                case "moduleownerid":
                    this.ModuleOwnerId = (int)value; break;
                case "sortorder":
                    this.SortOrder = (int)value; break;
                case "signature":
                    this.Signature = (string)value; break;
                case "unrestricted":
                    this.Unrestricted = (short)value; break;
                case "hidden":
                    this.Hidden = (short)value; break;
                case "prerequisitemodule":
                    this.PrerequisiteModule = (string)value; break;
                default:
                    throw new ArgumentException("Unknown field: " + fieldName);
            }
        }

        /// <summary>
        /// Returns the last persisted value of a column, boxed in that column's own type and
        /// subject to the caller's read right on the field. It returns null when the field belongs
        /// to another table, and it throws ArgumentException for an unrecognized column of this
        /// table.
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // return the original persisted value
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // The enclosing test matches the field to this row's table info by reference
                    // for a loaded row, but only through IsSameTable for a new row. When the read
                    // right is missing, each case returns the type's empty value instead: 0,
                    // string.Empty, DateTime.MinValue or (short)0. That cast keeps both branches
                    // short, so the boxed result stays a short.
                    case "modulelicenseid": return _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read) ? _persistedModuleLicenseId : 0;
                    case "modulename": return _sentries.FieldRight(_tableInfo.ModuleName).CanDo(EFieldRight.Read) ? _persistedModuleName : string.Empty;
                    case "moduledescription": return _sentries.FieldRight(_tableInfo.ModuleDescription).CanDo(EFieldRight.Read) ? _persistedModuleDescription : string.Empty;
                    case "moduleversion": return _sentries.FieldRight(_tableInfo.ModuleVersion).CanDo(EFieldRight.Read) ? _persistedModuleVersion : string.Empty;
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read) ? _persistedTooltip : string.Empty;
                    // The literal 0 converts to LicenseType here, so a denied read still yields a
                    // boxed LicenseType and not an int.
                    case "licensetype": return _sentries.FieldRight(_tableInfo.LicenseType).CanDo(EFieldRight.Read) ? _persistedLicenseType : 0;
                    case "licensenumber": return _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read) ? _persistedLicenseNumber : 0;
                    case "allowedassocsmask": return _sentries.FieldRight(_tableInfo.AllowedAssocsMask).CanDo(EFieldRight.Read) ? _persistedAllowedAssocsMask : 0;
                    case "extraflags": return _sentries.FieldRight(_tableInfo.ExtraFlags).CanDo(EFieldRight.Read) ? _persistedExtraFlags : 0;
                    case "extrainfo": return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? _persistedExtraInfo : string.Empty;
                    case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? _persistedEncryptedCheck : string.Empty;
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
                    case "moduleownerid": return _sentries.FieldRight(_tableInfo.ModuleOwnerId).CanDo(EFieldRight.Read) ? _persistedModuleOwnerId : 0;
                    case "sortorder": return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read) ? _persistedSortOrder : 0;
                    case "signature": return _sentries.FieldRight(_tableInfo.Signature).CanDo(EFieldRight.Read) ? _persistedSignature : string.Empty;
                    case "unrestricted": return _sentries.FieldRight(_tableInfo.Unrestricted).CanDo(EFieldRight.Read) ? _persistedUnrestricted : (short)0;
                    case "hidden": return _sentries.FieldRight(_tableInfo.Hidden).CanDo(EFieldRight.Read) ? _persistedHidden : (short)0;
                    case "prerequisitemodule": return _sentries.FieldRight(_tableInfo.PrerequisiteModule).CanDo(EFieldRight.Read) ? _persistedPrerequisiteModule : string.Empty;
                    default: throw new ArgumentException("Unknown field: " + field.Name);
                }

            // Reached only when the field's table does not match this row, so callers get null
            // rather than an exception for foreign fields.
            return null;
        }
        /// <summary>
        /// Tells whether GetPersistedFieldValue would return the real value. The answer is true
        /// only for a field of the matching table that the caller may read. Unlike
        /// GetPersistedFieldValue, an unrecognized column name falls through to false instead of
        /// throwing.
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
                switch (field.Name.ToLowerInvariant().Replace("_", ""))
                {
                    // Each case asks the same read-right question that the matching case in
                    // GetPersistedFieldValue uses to choose between the stored value and the empty
                    // value.
                    case "modulelicenseid": return _sentries.FieldRight(_tableInfo.ModuleLicenseId).CanDo(EFieldRight.Read);
                    case "modulename": return _sentries.FieldRight(_tableInfo.ModuleName).CanDo(EFieldRight.Read);
                    case "moduledescription": return _sentries.FieldRight(_tableInfo.ModuleDescription).CanDo(EFieldRight.Read);
                    case "moduleversion": return _sentries.FieldRight(_tableInfo.ModuleVersion).CanDo(EFieldRight.Read);
                    case "tooltip": return _sentries.FieldRight(_tableInfo.Tooltip).CanDo(EFieldRight.Read);
                    case "licensetype": return _sentries.FieldRight(_tableInfo.LicenseType).CanDo(EFieldRight.Read);
                    case "licensenumber": return _sentries.FieldRight(_tableInfo.LicenseNumber).CanDo(EFieldRight.Read);
                    case "allowedassocsmask": return _sentries.FieldRight(_tableInfo.AllowedAssocsMask).CanDo(EFieldRight.Read);
                    case "extraflags": return _sentries.FieldRight(_tableInfo.ExtraFlags).CanDo(EFieldRight.Read);
                    case "extrainfo": return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
                    case "encryptedcheck": return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read);
                    case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
                    case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
                    case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
                    case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
                    case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
                    case "moduleownerid": return _sentries.FieldRight(_tableInfo.ModuleOwnerId).CanDo(EFieldRight.Read);
                    case "sortorder": return _sentries.FieldRight(_tableInfo.SortOrder).CanDo(EFieldRight.Read);
                    case "signature": return _sentries.FieldRight(_tableInfo.Signature).CanDo(EFieldRight.Read);
                    case "unrestricted": return _sentries.FieldRight(_tableInfo.Unrestricted).CanDo(EFieldRight.Read);
                    case "hidden": return _sentries.FieldRight(_tableInfo.Hidden).CanDo(EFieldRight.Read);
                    case "prerequisitemodule": return _sentries.FieldRight(_tableInfo.PrerequisiteModule).CanDo(EFieldRight.Read);
                }

            // Covers both a field from another table and an unknown name in this table.
            return false;
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds the row around an index when one is given and takes the table info from it. With
        /// a null index it fetches the shared module license table info instead. Every FieldInfo
        /// lookup in this class depends on _tableInfo being set here.
        /// </summary>
        protected internal ModuleLicenseRow(ModuleLicenseRowIdxBase idx) : base(idx)
        {
            if (idx != null)
                _tableInfo = idx.TableInfo;
            else
                _tableInfo = ZenreTix.Data.TablesInfo.GetModuleLicenseTableInfo();
        }
        #endregion

        #region Convenience Methods

        /// <summary>
        /// Creates a new instance of the ModuleLicenseRow class.
        /// </summary>
        /// <returns></returns>
        public static ModuleLicenseRow CreateNew()
        {
            // Goes through ClassFactory rather than new, since the constructor is protected
            // internal. The result is cast back, so the factory must produce a ModuleLicenseRow or
            // a subclass. A fresh row has persisted id 0 and therefore reports IsNew.
            return (ModuleLicenseRow)ClassFactory.Create(typeof(ZenreTix.CRM.Rows.ModuleLicenseRow));
        }

        /// <summary>
        /// Used from a select or select sproc.
        /// </summary>
        public static ModuleLicenseRow GetFromReader(SoDataReader reader, ZenreTix.CRM.Data.ModuleLicenseTableInfo tableInfo)
        {
            // Creates the row first and loads it only when the reader's primary-key value is not
            // null. Otherwise an unloaded new row is returned, so callers never get null from this
            // method.
            ModuleLicenseRow row = CreateNew();
            if (reader[tableInfo.ModuleLicenseId] != null)
                row.Load(reader, tableInfo);

            return row;
        }

        /// <summary>
        /// CreateSyncVersion asks the Zomp sync method generator to emit a synchronous twin of this
        /// method. The actual lookup is done by the search's ToModuleLicenseRowAsync.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ModuleLicenseRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            return await query.ToModuleLicenseRowAsync(cancellationToken);
        }

        /// <summary>
        /// Wraps the id in an IdxModuleLicenseId, whose restriction matches that id and whose
        /// UpdateRow writes it into the row's current key, and then loads through it.
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ModuleLicenseRow> GetFromIdxModuleLicenseIdAsync(int moduleLicenseId, CancellationToken cancellationToken = default)
        {
            IdxModuleLicenseId idx = new IdxModuleLicenseId(moduleLicenseId);
            return await idx.ToModuleLicenseRowAsync(cancellationToken);
        }

        /// <summary>
        /// Looks a row up by the combination of name, version and owner id. Unlike the two methods
        /// above, it carries no CreateSyncVersion attribute.
        /// </summary>
        public static async Task<ModuleLicenseRow> GetFromIdxModuleNameModuleVersionModuleOwnerIdAsync(string moduleName, string moduleVersion, int moduleOwnerId, CancellationToken cancellationToken = default)
        {
            IdxModuleNameModuleVersionModuleOwnerId idx = new IdxModuleNameModuleVersionModuleOwnerId(moduleName, moduleVersion, moduleOwnerId);
            return await idx.ToModuleLicenseRowAsync(cancellationToken);
        }
        #endregion

        #region Table Info
        /// <summary>
        /// This property and the next both return the same _tableInfo. This one is typed as the
        /// base TableInfo for framework code, and the next as the concrete module license table
        /// info.
        /// </summary>
        public override TableInfo TableInfo { get { return _tableInfo; } }

        public ZenreTix.CRM.Data.ModuleLicenseTableInfo ModuleLicenseTableInfo { get { return _tableInfo; } }

        /// <summary>
        /// Hands the whole row and the chosen strategy to RowDefaulter, which writes any defaults
        /// through the row itself.
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        #endregion

        #region ToString
        /// <summary>
        /// Builds a summary string: "ModuleLicense ", then "[New] " and "[Dirty] " when they apply,
        /// the id in parentheses, and each non-empty string column followed by ", ". A loaded,
        /// unchanged row with id 7, name "Sales", version "2.1" and all other strings empty gives
        /// "ModuleLicense (7) Sales, 2.1, ", including the trailing separator. Numeric, flag and
        /// date columns are left out.
        /// </summary>
        public override string ToString()
        {
            string s = "ModuleLicense ";            
            // IsNew and IsDirty are evaluated independently, so both flags can appear; after
            // SetRowAsNew, for example, the id pair differs and the row shows "[New] [Dirty] ".
            if (IsNew) s += "[New] ";
            if (IsDirty) s += "[Dirty] ";

            s += "(" + ModuleLicenseId.ToString() + ") ";
            // Compares against string.Empty, so a null value set through a property still passes
            // the test and contributes only ", ".
            if (this._currentModuleName != string.Empty)
                s += this._currentModuleName + ", ";
            if (this._currentModuleDescription != string.Empty)
                s += this._currentModuleDescription + ", ";
            if (this._currentModuleVersion != string.Empty)
                s += this._currentModuleVersion + ", ";
            if (this._currentTooltip != string.Empty)
                s += this._currentTooltip + ", ";
            if (this._currentExtraInfo != string.Empty)
                s += this._currentExtraInfo + ", ";
            if (this._currentEncryptedCheck != string.Empty)
                s += this._currentEncryptedCheck + ", ";
            if (this._currentSignature != string.Empty)
                s += this._currentSignature + ", ";
            if (this._currentPrerequisiteModule != string.Empty)
                s += this._currentPrerequisiteModule + ", ";
            return s;
        }

        #endregion

        #region TableRowBase Members

        /// <summary>
        /// The key parameter comes from the current id, not the persisted one. The update branch of
        /// InnerFieldValuePairs refuses to run when the two differ. Convert.ToInt32 leaves the int
        /// unchanged.
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            get { return S.Parameter(Convert.ToInt32(_currentModuleLicenseId)); }
        }
        /// <summary>
        /// Pairs with InnerPrimaryKeyValue above: this property names the column, and that one
        /// supplies its value.
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            get { return _tableInfo.ModuleLicenseId; }
        }

        /// <summary>
        /// A row counts as new while its persisted id is 0: when it was never loaded, when it was
        /// built by CreateNew, or after SetRowAsNew. Any other loaded id marks it as existing.
        /// </summary>
        public override bool IsNew
        {
            get { return _persistedModuleLicenseId == 0;  }
        }

        /// <summary>
        /// Makes a row look unsaved. The persisted id goes to 0, so IsNew becomes true, and the
        /// current id goes to -1. The other persisted values stay, so IsDirty is true at least
        /// because -1 differs from 0, and InnerFieldValuePairs' insert branch would carry -1 as the
        /// key value unless SetPrimaryKey changes it.
        /// </summary>
        public override void SetRowAsNew()
        {
            _persistedModuleLicenseId = 0;
            _currentModuleLicenseId = -1;
        }

        /// <summary>
        /// True when any current value differs from its persisted partner, with strings compared by
        /// value. Setting a field and then setting it back to its persisted value makes the row
        /// clean again, because no separate change flag is kept.
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // The leading false lets every real comparison start with ||, so each column's
                // line has the same form.
                return false
                    || _currentModuleLicenseId != _persistedModuleLicenseId
                    || _currentModuleName != _persistedModuleName
                    || _currentModuleDescription != _persistedModuleDescription
                    || _currentModuleVersion != _persistedModuleVersion
                    || _currentTooltip != _persistedTooltip
                    || _currentLicenseType != _persistedLicenseType
                    || _currentLicenseNumber != _persistedLicenseNumber
                    || _currentAllowedAssocsMask != _persistedAllowedAssocsMask
                    || _currentExtraFlags != _persistedExtraFlags
                    || _currentExtraInfo != _persistedExtraInfo
                    || _currentEncryptedCheck != _persistedEncryptedCheck
                    || _currentRegistered != _persistedRegistered
                    || _currentRegisteredAssociateId != _persistedRegisteredAssociateId
                    || _currentUpdated != _persistedUpdated
                    || _currentUpdatedAssociateId != _persistedUpdatedAssociateId
                    || _currentUpdatedCount != _persistedUpdatedCount
                    || _currentModuleOwnerId != _persistedModuleOwnerId
                    || _currentSortOrder != _persistedSortOrder
                    || _currentSignature != _persistedSignature
                    || _currentUnrestricted != _persistedUnrestricted
                    || _currentHidden != _persistedHidden
                    || _currentPrerequisiteModule != _persistedPrerequisiteModule
                    ;
            }
        }

        /// <summary>
        /// Builds the column-to-parameter pairs for a save. A new row sends every column, including
        /// the current key. An existing row sends only the columns whose current value differs from
        /// the persisted one. For example, a loaded row where only Tooltip was changed yields a
        /// collection holding just the Tooltip pair, and an unchanged loaded row yields an empty
        /// collection.
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                ArgumentParameterCollection col = new ArgumentParameterCollection();

                if (IsNew)
                {
                    // The key sent on insert is whatever is current: 0 for a CreateNew row, -1
                    // after SetRowAsNew, or the value from SetPrimaryKey or an index's UpdateRow.
                    col[_tableInfo.ModuleLicenseId] = S.Parameter(_currentModuleLicenseId);
                    col[_tableInfo.ModuleName] = S.Parameter(_currentModuleName);
                    col[_tableInfo.ModuleDescription] = S.Parameter(_currentModuleDescription);
                    col[_tableInfo.ModuleVersion] = S.Parameter(_currentModuleVersion);
                    col[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    // LicenseType is sent as its short value, matching OnLoad, which reads the
                    // column as a short. This column and the other short columns (UpdatedCount,
                    // Unrestricted and Hidden) pass true as the second argument of S.Parameter.
                    col[_tableInfo.LicenseType] = S.Parameter((short)_currentLicenseType, true);
                    col[_tableInfo.LicenseNumber] = S.Parameter(_currentLicenseNumber);
                    col[_tableInfo.AllowedAssocsMask] = S.Parameter(_currentAllowedAssocsMask);
                    col[_tableInfo.ExtraFlags] = S.Parameter(_currentExtraFlags);
                    col[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    col[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    col[_tableInfo.ModuleOwnerId] = S.Parameter(_currentModuleOwnerId);
                    col[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    col[_tableInfo.Signature] = S.Parameter(_currentSignature);
                    col[_tableInfo.Unrestricted] = S.Parameter(_currentUnrestricted, true);
                    col[_tableInfo.Hidden] = S.Parameter(_currentHidden, true);
                    col[_tableInfo.PrerequisiteModule] = S.Parameter(_currentPrerequisiteModule);
                }
                else
                {
                    // The key itself is never among the update pairs. If the current id differs
                    // from the persisted one, for example after SetPrimaryKey on a loaded row,
                    // this getter throws SoIllegalOperationException instead of building the
                    // collection.
                    if (_currentModuleLicenseId != _persistedModuleLicenseId) 
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ModuleLicense.ModuleLicenseId) should be the same for an SQL UPDATE command!", true);
                    // From here on, each column is added only when it differs from its persisted
                    // value, so an edit that was reverted before saving is not sent.
                    if (_currentModuleName != _persistedModuleName)
                        col[_tableInfo.ModuleName] = S.Parameter(_currentModuleName);
                    if (_currentModuleDescription != _persistedModuleDescription)
                        col[_tableInfo.ModuleDescription] = S.Parameter(_currentModuleDescription);
                    if (_currentModuleVersion != _persistedModuleVersion)
                        col[_tableInfo.ModuleVersion] = S.Parameter(_currentModuleVersion);
                    if (_currentTooltip != _persistedTooltip)
                        col[_tableInfo.Tooltip] = S.Parameter(_currentTooltip);
                    if (_currentLicenseType != _persistedLicenseType)
                        col[_tableInfo.LicenseType] = S.Parameter((short)_currentLicenseType, true);
                    if (_currentLicenseNumber != _persistedLicenseNumber)
                        col[_tableInfo.LicenseNumber] = S.Parameter(_currentLicenseNumber);
                    if (_currentAllowedAssocsMask != _persistedAllowedAssocsMask)
                        col[_tableInfo.AllowedAssocsMask] = S.Parameter(_currentAllowedAssocsMask);
                    if (_currentExtraFlags != _persistedExtraFlags)
                        col[_tableInfo.ExtraFlags] = S.Parameter(_currentExtraFlags);
                    if (_currentExtraInfo != _persistedExtraInfo)
                        col[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    if (_currentEncryptedCheck != _persistedEncryptedCheck)
                        col[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    if (_currentRegistered != _persistedRegistered)
                        col[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                        col[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    if (_currentUpdated != _persistedUpdated)
                        col[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                        col[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    if (_currentUpdatedCount != _persistedUpdatedCount)
                        col[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    if (_currentModuleOwnerId != _persistedModuleOwnerId)
                        col[_tableInfo.ModuleOwnerId] = S.Parameter(_currentModuleOwnerId);
                    if (_currentSortOrder != _persistedSortOrder)
                        col[_tableInfo.SortOrder] = S.Parameter(_currentSortOrder);
                    if (_currentSignature != _persistedSignature)
                        col[_tableInfo.Signature] = S.Parameter(_currentSignature);
                    if (_currentUnrestricted != _persistedUnrestricted)
                        col[_tableInfo.Unrestricted] = S.Parameter(_currentUnrestricted, true);
                    if (_currentHidden != _persistedHidden)
                        col[_tableInfo.Hidden] = S.Parameter(_currentHidden, true);
                    if (_currentPrerequisiteModule != _persistedPrerequisiteModule)
                        col[_tableInfo.PrerequisiteModule] = S.Parameter(_currentPrerequisiteModule);
                }

                return col;
            }
        }
        #endregion

        #region Public fields
        /// <summary>
        /// Read-only for callers. The current id changes only through SetPrimaryKey, an index's
        /// UpdateRow, Reset or loading.
        /// </summary>
        public virtual int ModuleLicenseId
        {
            get { return _currentModuleLicenseId; }
        }

        /// <summary>
        /// Each setter writes only when the value differs. Since there is no change flag, dirtiness
        /// always comes from comparing with the persisted value. The casts in these setters are to
        /// the property's own type and change nothing. Null strings are stored as given.
        /// </summary>
        public virtual string ModuleName
        {
            get { return _currentModuleName; }
            set
            {
                if (_currentModuleName != value)
                {
                    _currentModuleName = (string)value;
                }
            }
        }

        public virtual string ModuleDescription
        {
            get { return _currentModuleDescription; }
            set
            {
                if (_currentModuleDescription != value)
                {
                    _currentModuleDescription = (string)value;
                }
            }
        }

        public virtual string ModuleVersion
        {
            get { return _currentModuleVersion; }
            set
            {
                if (_currentModuleVersion != value)
                {
                    _currentModuleVersion = (string)value;
                }
            }
        }

        public virtual string Tooltip
        {
            get { return _currentTooltip; }
            set
            {
                if (_currentTooltip != value)
                {
                    _currentTooltip = (string)value;
                }
            }
        }

        /// <summary>
        /// Held as the enum in memory, but converted to and from a short column in
        /// InnerFieldValuePairs and OnLoad.
        /// </summary>
        public virtual LicenseType LicenseType
        {
            get { return _currentLicenseType; }
            set
            {
                if (_currentLicenseType != value)
                {
                    _currentLicenseType = (LicenseType)value;
                }
            }
        }

        public virtual uint LicenseNumber
        {
            get { return _currentLicenseNumber; }
            set
            {
                if (_currentLicenseNumber != value)
                {
                    _currentLicenseNumber = (uint)value;
                }
            }
        }

        public virtual uint AllowedAssocsMask
        {
            get { return _currentAllowedAssocsMask; }
            set
            {
                if (_currentAllowedAssocsMask != value)
                {
                    _currentAllowedAssocsMask = (uint)value;
                }
            }
        }

        public virtual uint ExtraFlags
        {
            get { return _currentExtraFlags; }
            set
            {
                if (_currentExtraFlags != value)
                {
                    _currentExtraFlags = (uint)value;
                }
            }
        }

        public virtual string ExtraInfo
        {
            get { return _currentExtraInfo; }
            set
            {
                if (_currentExtraInfo != value)
                {
                    _currentExtraInfo = (string)value;
                }
            }
        }

        public virtual string EncryptedCheck
        {
            get { return _currentEncryptedCheck; }
            set
            {
                if (_currentEncryptedCheck != value)
                {
                    _currentEncryptedCheck = (string)value;
                }
            }
        }

        /// <summary>
        /// Nothing in this class stamps this date or Updated; both stay at DateTime.MinValue until
        /// they are set or loaded.
        /// </summary>
        public virtual DateTime Registered
        {
            get { return _currentRegistered; }
            set
            {
                if (_currentRegistered != value)
                {
                    _currentRegistered = (DateTime)value;
                }
            }
        }

        public virtual int RegisteredAssociateId
        {
            get { return _currentRegisteredAssociateId; }
            set
            {
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = (int)value;
                }
            }
        }

        public virtual DateTime Updated
        {
            get { return _currentUpdated; }
            set
            {
                if (_currentUpdated != value)
                {
                    _currentUpdated = (DateTime)value;
                }
            }
        }

        public virtual int UpdatedAssociateId
        {
            get { return _currentUpdatedAssociateId; }
            set
            {
                if (_currentUpdatedAssociateId != value)
                {
                    _currentUpdatedAssociateId = (int)value;
                }
            }
        }

        /// <summary>
        /// A plain stored value: no method in this class increments it when saving.
        /// </summary>
        public virtual short UpdatedCount
        {
            get { return _currentUpdatedCount; }
            set
            {
                if (_currentUpdatedCount != value)
                {
                    _currentUpdatedCount = (short)value;
                }
            }
        }

        public virtual int ModuleOwnerId
        {
            get { return _currentModuleOwnerId; }
            set
            {
                if (_currentModuleOwnerId != value)
                {
                    _currentModuleOwnerId = (int)value;
                }
            }
        }

        public virtual int SortOrder
        {
            get { return _currentSortOrder; }
            set
            {
                if (_currentSortOrder != value)
                {
                    _currentSortOrder = (int)value;
                }
            }
        }

        public virtual string Signature
        {
            get { return _currentSignature; }
            set
            {
                if (_currentSignature != value)
                {
                    _currentSignature = (string)value;
                }
            }
        }

        public virtual short Unrestricted
        {
            get { return _currentUnrestricted; }
            set
            {
                if (_currentUnrestricted != value)
                {
                    _currentUnrestricted = (short)value;
                }
            }
        }

        public virtual short Hidden
        {
            get { return _currentHidden; }
            set
            {
                if (_currentHidden != value)
                {
                    _currentHidden = (short)value;
                }
            }
        }

        public virtual string PrerequisiteModule
        {
            get { return _currentPrerequisiteModule; }
            set
            {
                if (_currentPrerequisiteModule != value)
                {
                    _currentPrerequisiteModule = (string)value;
                }
            }
        }

        #endregion

        #region Row <=> Database
        /// <summary>
        /// Reset the object so that the current values are set
        /// to the persisted values.
        /// </summary>
        protected override void Reset()
        {
            // Discards every edit, including a key set by SetPrimaryKey or by an index's
            // UpdateRow, so IsDirty is false afterwards. OnLoad relies on this to make a freshly
            // read row clean.
            _currentModuleLicenseId = _persistedModuleLicenseId;
            _currentModuleName = _persistedModuleName;
            _currentModuleDescription = _persistedModuleDescription;
            _currentModuleVersion = _persistedModuleVersion;
            _currentTooltip = _persistedTooltip;
            _currentLicenseType = _persistedLicenseType;
            _currentLicenseNumber = _persistedLicenseNumber;
            _currentAllowedAssocsMask = _persistedAllowedAssocsMask;
            _currentExtraFlags = _persistedExtraFlags;
            _currentExtraInfo = _persistedExtraInfo;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
            _currentModuleOwnerId = _persistedModuleOwnerId;
            _currentSortOrder = _persistedSortOrder;
            _currentSignature = _persistedSignature;
            _currentUnrestricted = _persistedUnrestricted;
            _currentHidden = _persistedHidden;
            _currentPrerequisiteModule = _persistedPrerequisiteModule;
        }

        /// <summary>
        /// Load the values for the row from reader and
        /// set the current values to the persisted values.
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the caller's table info before reading, so the column lookups below and all
            // later FieldInfo uses refer to the instance the reader was built with. The cast
            // throws if another table's info is passed.
            _tableInfo = (ZenreTix.CRM.Data.ModuleLicenseTableInfo)tableInfo;
            // Each value is unboxed directly, so the reader must supply exactly the type cast to
            // here: int, string, uint, short or DateTime. A different boxed type throws
            // InvalidCastException.
            _persistedModuleLicenseId = (int)reader[_tableInfo.ModuleLicenseId];
            _persistedModuleName = (string)reader[_tableInfo.ModuleName];
            _persistedModuleDescription = (string)reader[_tableInfo.ModuleDescription];
            _persistedModuleVersion = (string)reader[_tableInfo.ModuleVersion];
            _persistedTooltip = (string)reader[_tableInfo.Tooltip];
            // The boxed value is unboxed as a short and then converted to the enum. Converting
            // through short works whatever LicenseType's underlying type is.
            _persistedLicenseType = (LicenseType)(short)reader[_tableInfo.LicenseType];
            _persistedLicenseNumber = (uint)reader[_tableInfo.LicenseNumber];
            _persistedAllowedAssocsMask = (uint)reader[_tableInfo.AllowedAssocsMask];
            _persistedExtraFlags = (uint)reader[_tableInfo.ExtraFlags];
            _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
            _persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            _persistedModuleOwnerId = (int)reader[_tableInfo.ModuleOwnerId];
            _persistedSortOrder = (int)reader[_tableInfo.SortOrder];
            _persistedSignature = (string)reader[_tableInfo.Signature];
            _persistedUnrestricted = (short)reader[_tableInfo.Unrestricted];
            _persistedHidden = (short)reader[_tableInfo.Hidden];
            _persistedPrerequisiteModule = (string)reader[_tableInfo.PrerequisiteModule];

            // Only the persisted set was filled above. Reset then copies it to the current set, so
            // a newly loaded row is not dirty.
            Reset();
        }

        /// <summary>
        /// Sets only the current key. Until a successful save copies it into the persisted set, a
        /// new row still reports IsNew, and any row whose key changed reports IsDirty.
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            _currentModuleLicenseId = primaryKey;
        }

        /// <summary>
        /// Adds nothing to the base save beyond awaiting it.
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// After a successful insert or update, the current values become the new persisted
        /// baseline: IsDirty turns false and, with a non-zero key, IsNew turns false. A failed
        /// save, or any other SqlType, leaves both sets as they were, so pending edits stay visible
        /// to IsDirty and would be sent again by InnerFieldValuePairs.
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            if (bSucceeded)
            {
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    _persistedModuleLicenseId = _currentModuleLicenseId;
                    _persistedModuleName = _currentModuleName;
                    _persistedModuleDescription = _currentModuleDescription;
                    _persistedModuleVersion = _currentModuleVersion;
                    _persistedTooltip = _currentTooltip;
                    _persistedLicenseType = _currentLicenseType;
                    _persistedLicenseNumber = _currentLicenseNumber;
                    _persistedAllowedAssocsMask = _currentAllowedAssocsMask;
                    _persistedExtraFlags = _currentExtraFlags;
                    _persistedExtraInfo = _currentExtraInfo;
                    _persistedEncryptedCheck = _currentEncryptedCheck;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                    _persistedModuleOwnerId = _currentModuleOwnerId;
                    _persistedSortOrder = _currentSortOrder;
                    _persistedSignature = _currentSignature;
                    _persistedUnrestricted = _currentUnrestricted;
                    _persistedHidden = _currentHidden;
                    _persistedPrerequisiteModule = _currentPrerequisiteModule;
                }
            }

            // The base is called after the baseline has been updated, so its handlers already see
            // the saved state.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// Validates fields before save.
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current value is passed by ref together with its column's FieldInfo, so the
            // validator may replace a value in place. Persisted values are never touched. Every
            // column of the class is covered, including the key.
            rowValidator.ValidateField(ref _currentModuleLicenseId, _tableInfo.ModuleLicenseId);
            rowValidator.ValidateField(ref _currentModuleName, _tableInfo.ModuleName);
            rowValidator.ValidateField(ref _currentModuleDescription, _tableInfo.ModuleDescription);
            rowValidator.ValidateField(ref _currentModuleVersion, _tableInfo.ModuleVersion);
            rowValidator.ValidateField(ref _currentTooltip, _tableInfo.Tooltip);
            rowValidator.ValidateField(ref _currentLicenseType, _tableInfo.LicenseType);
            rowValidator.ValidateField(ref _currentLicenseNumber, _tableInfo.LicenseNumber);
            rowValidator.ValidateField(ref _currentAllowedAssocsMask, _tableInfo.AllowedAssocsMask);
            rowValidator.ValidateField(ref _currentExtraFlags, _tableInfo.ExtraFlags);
            rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
            rowValidator.ValidateField(ref _currentModuleOwnerId, _tableInfo.ModuleOwnerId);
            rowValidator.ValidateField(ref _currentSortOrder, _tableInfo.SortOrder);
            rowValidator.ValidateField(ref _currentSignature, _tableInfo.Signature);
            rowValidator.ValidateField(ref _currentUnrestricted, _tableInfo.Unrestricted);
            rowValidator.ValidateField(ref _currentHidden, _tableInfo.Hidden);
            rowValidator.ValidateField(ref _currentPrerequisiteModule, _tableInfo.PrerequisiteModule);
        }
        #endregion

        #region Row Idx Class
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract partial class ModuleLicenseRowIdxBase : IdxBase<ZenreTix.CRM.Data.ModuleLicenseTableInfo>
        {
            /// <summary>
            /// Lets an index stand in for a row. Assigning one to a ModuleLicenseRow variable runs
            /// the synchronous ToModuleLicenseRow, a blocking load, at the point of assignment. A
            /// null index throws NullReferenceException here.
            /// </summary>
            public static implicit operator ModuleLicenseRow(ModuleLicenseRowIdxBase pThis)
            {
                return pThis.ToModuleLicenseRow();
            }

            /// <summary>
            /// Does the same as the operator above for a collection, through the synchronous
            /// ToModuleLicenseRows.
            /// </summary>
            public static implicit operator ModuleLicenseRows(ModuleLicenseRowIdxBase pThis)
            {
                return pThis.ToModuleLicenseRows();
            }

            /// <summary>
            /// Every index is bound to the shared module license table info from TablesInfo, which
            /// the base exposes as TableInfo.
            /// </summary>
            protected ModuleLicenseRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetModuleLicenseTableInfo()) { }

            /// <summary>
            /// Returns the same object as the inherited TableInfo.
            /// </summary>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ZenreTix.CRM.Data.ModuleLicenseTableInfo ModuleLicenseTableInfo { get { return TableInfo; } }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleLicenseRow> ToModuleLicenseRowAsync(CancellationToken cancellationToken = default)
            {
                // Loads with no row load handler.
                return await ToModuleLicenseRowAsync((ITableRowLoadHandler)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleLicenseRow> ToModuleLicenseRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // Creates the row through ClassFactory with this index as the argument, so the row
                // is built around this index. It then loads it with the given handler.
                ModuleLicenseRow row = (ModuleLicenseRow)ClassFactory.Create(typeof(ModuleLicenseRow), this);
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleLicenseRows> ToModuleLicenseRowsAsync(CancellationToken cancellationToken = default)
            {
                // Loads the collection with no handler factory.
                return await ToModuleLicenseRowsAsync((ITableRowLoadHandlerFactory)null, cancellationToken);
            }

            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleLicenseRows> ToModuleLicenseRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // Builds the collection around this index and then fills it through RowsLoadAsync
                // with the given handler factory.
                ModuleLicenseRows rows = new ModuleLicenseRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

        }

        /// <summary>
        /// Common parent of the concrete indexes below and of CustomSearch; it adds no members.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public abstract class ModuleLicenseRowIdx : ModuleLicenseRowIdxBase
        {
        }

        /// <summary>
        /// Index on the primary key alone.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxModuleLicenseId : ModuleLicenseRowIdx
        {
            /// <summary>
            /// The id being searched for, fixed at construction.
            /// </summary>
            int _moduleLicenseId;

            public IdxModuleLicenseId(int moduleLicenseId)
            {
                _moduleLicenseId = moduleLicenseId;
            }

            /// <summary>
            /// Writes the searched id into the row's current key. It reaches the protected field
            /// directly because this class is nested in ModuleLicenseRow. The cast throws if
            /// another row type is passed.
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ModuleLicenseRow row = (ModuleLicenseRow)baseRow;
                row._currentModuleLicenseId = _moduleLicenseId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                        // Restricts to ModuleLicenseId equal to the id, with the id sent as a
                        // parameter rather than placed in the SQL text.
                        return TableInfo.ModuleLicenseId.Equal(S.Parameter(_moduleLicenseId));
                }
            }
        }

        /// <summary>
        /// Index on name, version and owner id together; a row must match all three.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class IdxModuleNameModuleVersionModuleOwnerId : ModuleLicenseRowIdx
        {
            string _moduleName;
            string _moduleVersion;
            int _moduleOwnerId;

            public IdxModuleNameModuleVersionModuleOwnerId(string moduleName, string moduleVersion, int moduleOwnerId)
            {
                _moduleName = moduleName;
                _moduleVersion = moduleVersion;
                _moduleOwnerId = moduleOwnerId;
            }

            public override void UpdateRow(TableRowBase baseRow)
            {
                ModuleLicenseRow row = (ModuleLicenseRow)baseRow;
                // Writes the three searched values into the row's current values and leaves the
                // persisted values alone. A row that is then not loaded shows them as changes
                // against its empty persisted values.
                row._currentModuleName = _moduleName;
                row._currentModuleVersion = _moduleVersion;
                row._currentModuleOwnerId = _moduleOwnerId;
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                        // Joins three parameterized equality tests with And: name, then version,
                        // then owner id.
                        return TableInfo.ModuleName.Equal(S.Parameter(_moduleName)).And(TableInfo.ModuleVersion.Equal(S.Parameter(_moduleVersion))).And(TableInfo.ModuleOwnerId.Equal(S.Parameter(_moduleOwnerId)));
                    }
            }
        }
        #endregion

        #region Custom Search Class

        /// <summary>
        /// Index with a restriction and sort order built by the caller; GetFromCustomSearchAsync
        /// loads through it.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ModuleLicenseRowIdx
        {
            /// <summary>
            /// Null until Restriction is assigned or RestrictionAnd or RestrictionOr is first
            /// called. InnerRestriction passes it on as it is, null included.
            /// </summary>
            ZenreTix.Data.SQL.Restriction _restriction;
            ZenreTix.Data.SQL.OrderBy _orderBy;

            public CustomSearch()
            {
                // The order-by object is created once here and never replaced. Callers add sort
                // terms to it through the OrderBy getter.
                _orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// Leaves the row untouched, because a free-form restriction has no column values to
            /// copy into it.
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            protected override Restriction InnerRestriction
            {
                get
                {
                        return _restriction;
                }
            }

            /// <summary>
            /// Hands out the same object as the public OrderBy getter, so terms added there are
            /// what the base sees.
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                get { return _orderBy; }
            }

            /// <summary>
            /// Assigning replaces the whole restriction and drops any terms added by RestrictionAnd
            /// or RestrictionOr.
            /// </summary>
            public ZenreTix.Data.SQL.Restriction Restriction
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

            public ZenreTix.Data.SQL.OrderBy OrderBy
            {
                get
                {
                    return _orderBy;
                }
            }

            /// <summary>
            /// Combines the stored restriction with rightHandSide. The first call simply stores it,
            /// and later calls wrap the existing tree. Calls nest left to right, so
            /// RestrictionAnd(a), then RestrictionOr(b), then RestrictionAnd(c) yields
            /// a.Or(b).And(c), that is (a OR b) AND c, not a OR (b AND c).
            /// </summary>
            public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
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
            /// Accumulates the same way as RestrictionAnd but joins with Or. A null stored
            /// restriction takes rightHandSide unchanged.
            /// </summary>
            public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
            {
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
        #endregion
    }
}
