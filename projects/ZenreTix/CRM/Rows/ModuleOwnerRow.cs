/*
 * Keeps one record of the ModuleOwner table as two parallel sets of fields: the values last read
 * from or written to the database, and the current values that callers edit. Loading from a reader
 * fills the persisted set, and Reset then copies it into the current set. Property setters and the
 * name-based indexer change only the current set. IsDirty and InnerFieldValuePairs compare the two
 * sets to decide what an insert or update must send, and OnSavedAsync copies current into
 * persisted after a successful save. The nested index classes (by key, by owner name, or a
 * caller-built restriction) run the queries and create rows through ClassFactory, passing
 * themselves so each row can share their table metadata.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using System.IO;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.CRM.Data;
using ZenreTix.Security;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a row in the table ModuleOwner and its associated table classes
    /// </summary>
    [ExcludeFromCodeCoverage]
    public partial class ModuleOwnerRow : TableRowBase
    {
        /// <summary>
        /// Metadata for the ModuleOwner columns, used as the key for every reader lookup, parameter
        /// and rights check below. It is first set by the constructor, either from the index or
        /// from TablesInfo. OnLoad then replaces it with the TableInfo the row was actually loaded
        /// with.
        /// </summary>
        private ModuleOwnerTableInfo _tableInfo;

        // Persisted values
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _persistedModuleOwnerId;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedOwnerName = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedOwnerDescription = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedLicenseUrl = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedLicenseVersion = string.Empty;
        /// <summary>
        /// (type: System.IO.Stream)
        /// </summary>
        protected Stream _persistedSignedPublicKey;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedSignature = string.Empty;
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _persistedDeploymentType;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedProductType = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedProductTypeDescription = string.Empty;
        /// <summary>
        /// (type: System.Int64)
        /// </summary>
        protected uint _persistedExtraFlags;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedExtraInfo = string.Empty;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedExpiration = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedGraceTo = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedMaintenanceTo = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedNextCheckDate = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedAdminWarningDate = DateTime.MinValue;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _persistedEncryptedCheck = string.Empty;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedRegistered = DateTime.MinValue;
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _persistedRegisteredAssociateId;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _persistedUpdated = DateTime.MinValue;
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _persistedUpdatedAssociateId;
        /// <summary>
        /// (type: System.Int16)
        /// </summary>
        protected short _persistedUpdatedCount;

        // Current values
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _currentModuleOwnerId;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentOwnerName = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentOwnerDescription = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentLicenseUrl = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentLicenseVersion = string.Empty;
        /// <summary>
        /// (type: System.IO.Stream)
        /// </summary>
        protected Stream _currentSignedPublicKey;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentSignature = string.Empty;
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _currentDeploymentType;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentProductType = string.Empty;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentProductTypeDescription = string.Empty;
        /// <summary>
        /// (type: System.Int64)
        /// </summary>
        protected uint _currentExtraFlags;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentExtraInfo = string.Empty;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentExpiration = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentGraceTo = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentMaintenanceTo = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentNextCheckDate = DateTime.MinValue;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentAdminWarningDate = DateTime.MinValue;
        /// <summary>
        /// (type: System.String) (default: string.Empty)
        /// </summary>
        protected string _currentEncryptedCheck = string.Empty;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentRegistered = DateTime.MinValue;
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _currentRegisteredAssociateId;
        /// <summary>
        /// (type: System.DateTime) (default: System.DateTime.MinValue)
        /// </summary>
        protected DateTime _currentUpdated = DateTime.MinValue;
        /// <summary>
        /// (type: System.Int32)
        /// </summary>
        protected int _currentUpdatedAssociateId;
        /// <summary>
        /// (type: System.Int16)
        /// </summary>
        protected short _currentUpdatedCount;

        /// <summary>
        /// <c>Assures you that you get the current field value for the field with the specified field name and does some logging.</c>
        /// </summary>
        public override object this[string fieldName]
        {
            // Reads go through the public properties, so they return the current (edited) values,
            // not the persisted ones. They are not filtered by read rights; GetPersistedFieldValue
            // is the rights-checked path.
            get
            {
                // The lookup ignores case and underscores. For example "Owner_Name", "OWNERNAME"
                // and "ownername" all reduce to "ownername" and reach the same case. A null
                // fieldName throws before the switch is reached, because ToLowerInvariant is
                // called on it.
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "moduleownerid":
                        return ModuleOwnerId;
                    case "ownername":
                        return OwnerName;
                    case "ownerdescription":
                        return OwnerDescription;
                    case "licenseurl":
                        return LicenseUrl;
                    case "licenseversion":
                        return LicenseVersion;
                    case "signedpublickey":
                        // Returns the same Stream instance held in the current field. Reading from
                        // it or moving its position affects every other holder of that reference.
                        return SignedPublicKey;
                    case "signature":
                        return Signature;
                    case "deploymenttype":
                        return DeploymentType;
                    case "producttype":
                        return ProductType;
                    case "producttypedescription":
                        return ProductTypeDescription;
                    case "extraflags":
                        return ExtraFlags;
                    case "extrainfo":
                        return ExtraInfo;
                    case "expiration":
                        return Expiration;
                    case "graceto":
                        return GraceTo;
                    case "maintenanceto":
                        return MaintenanceTo;
                    case "nextcheckdate":
                        return NextCheckDate;
                    case "adminwarningdate":
                        return AdminWarningDate;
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
                        // Any name outside the 23 known columns, after normalisation, ends here,
                        // so a typo fails loudly instead of returning null.
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
            // Each case unboxes or casts value to the exact property type before assigning through
            // the property. A boxed value of another numeric type, or null for a value-type
            // column, throws instead of being converted.
            set
            {
                switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "moduleownerid":
                        // The key cannot be written by name. The only writers of
                        // _currentModuleOwnerId are SetPrimaryKey, SetRowAsNew, Reset, Validate,
                        // and IdxModuleOwnerId.UpdateRow.
                        throw new SoException("It is not possible assign a value to the primary key.", true);
                    case "ownername":
                        OwnerName = (string)value;
                        break;
                    case "ownerdescription":
                        OwnerDescription = (string)value;
                        break;
                    case "licenseurl":
                        LicenseUrl = (string)value;
                        break;
                    case "licenseversion":
                        LicenseVersion = (string)value;
                        break;
                    case "signedpublickey":
                        // The stream is stored by reference and may be null. Because IsDirty
                        // compares streams by reference, assigning a different instance always
                        // marks the row dirty, even if the content is identical.
                        SignedPublicKey = (Stream)value;
                        break;
                    case "signature":
                        Signature = (string)value;
                        break;
                    case "deploymenttype":
                        // Unboxing must match the boxed type exactly. A boxed long or short
                        // holding 5 throws InvalidCastException here, while a boxed int 5
                        // succeeds.
                        DeploymentType = (int)value;
                        break;
                    case "producttype":
                        ProductType = (string)value;
                        break;
                    case "producttypedescription":
                        ProductTypeDescription = (string)value;
                        break;
                    case "extraflags":
                        // The value must be a boxed uint. Passing the literal 1 boxes an int and
                        // throws InvalidCastException; 1u succeeds.
                        ExtraFlags = (uint)value;
                        break;
                    case "extrainfo":
                        ExtraInfo = (string)value;
                        break;
                    case "expiration":
                        Expiration = (DateTime)value;
                        break;
                    case "graceto":
                        GraceTo = (DateTime)value;
                        break;
                    case "maintenanceto":
                        MaintenanceTo = (DateTime)value;
                        break;
                    case "nextcheckdate":
                        NextCheckDate = (DateTime)value;
                        break;
                    case "adminwarningdate":
                        AdminWarningDate = (DateTime)value;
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
                        // The value must be a boxed short. The literal 3 boxes as int and is
                        // rejected, so callers must pass (short)3.
                        UpdatedCount = (short)value;
                        break;
                    default:
                        throw new ArgumentException("Unknown field: " + fieldName);
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the row value with the specified field name.</c>
        /// </summary>
        protected override void InternalSetValue(string fieldName, object value)
        {
            // Uses the same normalisation and the same casts as the indexer setter, so any name
            // and value the indexer accepts are accepted here, and the same inputs throw.
            switch (fieldName.ToLowerInvariant().Replace("_", string.Empty))
            {
                case "moduleownerid":
                    // The primary key is rejected here too, so protected callers cannot change the
                    // key by name either.
                    throw new SoException("It is not possible assign a value to the primary key.", true);
                case "ownername":
                    OwnerName = (string)value;
                    break;
                case "ownerdescription":
                    OwnerDescription = (string)value;
                    break;
                case "licenseurl":
                    LicenseUrl = (string)value;
                    break;
                case "licenseversion":
                    LicenseVersion = (string)value;
                    break;
                case "signedpublickey":
                    SignedPublicKey = (Stream)value;
                    break;
                case "signature":
                    Signature = (string)value;
                    break;
                case "deploymenttype":
                    DeploymentType = (int)value;
                    break;
                case "producttype":
                    ProductType = (string)value;
                    break;
                case "producttypedescription":
                    ProductTypeDescription = (string)value;
                    break;
                case "extraflags":
                    ExtraFlags = (uint)value;
                    break;
                case "extrainfo":
                    ExtraInfo = (string)value;
                    break;
                case "expiration":
                    Expiration = (DateTime)value;
                    break;
                case "graceto":
                    GraceTo = (DateTime)value;
                    break;
                case "maintenanceto":
                    MaintenanceTo = (DateTime)value;
                    break;
                case "nextcheckdate":
                    NextCheckDate = (DateTime)value;
                    break;
                case "adminwarningdate":
                    AdminWarningDate = (DateTime)value;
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

        /// <summary>
        /// <c>Gets the persisted field value with the specified field name.</c>
        /// </summary>
        public override object GetPersistedFieldValue(FieldInfo field)
        {
            // The first half applies to loaded rows and requires the field to belong to this very
            // TableInfo instance (reference equality), so a field taken from another TableInfo
            // object for the same table yields null. The second half applies to new rows and
            // accepts any TableInfo for the same table through IsSameTable. Fields from other
            // tables fall through to the null at the end.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // The switch matches on the field's own name, normalised the same way as the
                // indexer, not on the FieldInfo object itself.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "moduleownerid":
                        // A persisted value is returned only when the read right is granted;
                        // otherwise the column's type default is returned (0, empty string,
                        // DateTime.MinValue or null). Those defaults match the fields' initial
                        // values, so callers must ask IsPersistedFieldValueKnown to tell a hidden
                        // value from a real default.
                        return _sentries.FieldRight(_tableInfo.ModuleOwnerId).CanDo(EFieldRight.Read) ? (object)_persistedModuleOwnerId : 0;
                    case "ownername":
                        return _sentries.FieldRight(_tableInfo.OwnerName).CanDo(EFieldRight.Read) ? (object)_persistedOwnerName : string.Empty;
                    case "ownerdescription":
                        return _sentries.FieldRight(_tableInfo.OwnerDescription).CanDo(EFieldRight.Read) ? (object)_persistedOwnerDescription : string.Empty;
                    case "licenseurl":
                        return _sentries.FieldRight(_tableInfo.LicenseUrl).CanDo(EFieldRight.Read) ? (object)_persistedLicenseUrl : string.Empty;
                    case "licenseversion":
                        return _sentries.FieldRight(_tableInfo.LicenseVersion).CanDo(EFieldRight.Read) ? (object)_persistedLicenseVersion : string.Empty;
                    case "signedpublickey":
                        // The stream column falls back to null rather than to an empty stream.
                        return _sentries.FieldRight(_tableInfo.SignedPublicKey).CanDo(EFieldRight.Read) ? (object)_persistedSignedPublicKey : null;
                    case "signature":
                        return _sentries.FieldRight(_tableInfo.Signature).CanDo(EFieldRight.Read) ? (object)_persistedSignature : string.Empty;
                    case "deploymenttype":
                        return _sentries.FieldRight(_tableInfo.DeploymentType).CanDo(EFieldRight.Read) ? (object)_persistedDeploymentType : 0;
                    case "producttype":
                        return _sentries.FieldRight(_tableInfo.ProductType).CanDo(EFieldRight.Read) ? (object)_persistedProductType : string.Empty;
                    case "producttypedescription":
                        return _sentries.FieldRight(_tableInfo.ProductTypeDescription).CanDo(EFieldRight.Read) ? (object)_persistedProductTypeDescription : string.Empty;
                    case "extraflags":
                        // The flags are converted to int and back to uint, so the result is boxed
                        // as uint in both branches, 0u when reading is not allowed. Callers must
                        // unbox it as uint.
                        return (uint)(_sentries.FieldRight(_tableInfo.ExtraFlags).CanDo(EFieldRight.Read) ? (int)_persistedExtraFlags : 0);
                    case "extrainfo":
                        return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read) ? (object)_persistedExtraInfo : string.Empty;
                    case "expiration":
                        return _sentries.FieldRight(_tableInfo.Expiration).CanDo(EFieldRight.Read) ? (object)_persistedExpiration : DateTime.MinValue;
                    case "graceto":
                        return _sentries.FieldRight(_tableInfo.GraceTo).CanDo(EFieldRight.Read) ? (object)_persistedGraceTo : DateTime.MinValue;
                    case "maintenanceto":
                        return _sentries.FieldRight(_tableInfo.MaintenanceTo).CanDo(EFieldRight.Read) ? (object)_persistedMaintenanceTo : DateTime.MinValue;
                    case "nextcheckdate":
                        return _sentries.FieldRight(_tableInfo.NextCheckDate).CanDo(EFieldRight.Read) ? (object)_persistedNextCheckDate : DateTime.MinValue;
                    case "adminwarningdate":
                        return _sentries.FieldRight(_tableInfo.AdminWarningDate).CanDo(EFieldRight.Read) ? (object)_persistedAdminWarningDate : DateTime.MinValue;
                    case "encryptedcheck":
                        return _sentries.FieldRight(_tableInfo.EncryptedCheck).CanDo(EFieldRight.Read) ? (object)_persistedEncryptedCheck : string.Empty;
                    case "registered":
                        return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? (object)_persistedRegistered : DateTime.MinValue;
                    case "registeredassociateid":
                        return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedRegisteredAssociateId : 0;
                    case "updated":
                        return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? (object)_persistedUpdated : DateTime.MinValue;
                    case "updatedassociateid":
                        return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedAssociateId : 0;
                    case "updatedcount":
                        // The fallback is cast to short so that both branches box the same type as
                        // the persisted count; unboxing as short then works whether or not the
                        // right was granted.
                        return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? (object)_persistedUpdatedCount : (short)0;
                    default:
                        // Only reached when the name matches none of the columns, which implies
                        // the FieldInfo's parent passed the table test while carrying an unknown
                        // name.
                        throw new ArgumentException("Unknown field: " + field.Name);
                }
            }

            // Fields of other tables, or a TableInfo that fails the instance or same-table test,
            // give null instead of an exception.
            return null;
        }

        /// <summary>
        /// <c>Test whether we are allowed to read the specified persisted field value</c>
        /// </summary>
        public override bool IsPersistedFieldValueKnown(FieldInfo field)
        {
            // Uses the same table test as GetPersistedFieldValue, so both methods agree on which
            // fields they consider.
            if ((ReferenceEquals(field.Parent, TableInfo) && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
            {
                // Unlike GetPersistedFieldValue, this switch has no default. An unknown name falls
                // out of the switch and returns false instead of throwing.
                switch (field.Name.ToLowerInvariant().Replace("_", string.Empty))
                {
                    case "moduleownerid":
                        return _sentries.FieldRight(_tableInfo.ModuleOwnerId).CanDo(EFieldRight.Read);
                    case "ownername":
                        return _sentries.FieldRight(_tableInfo.OwnerName).CanDo(EFieldRight.Read);
                    case "ownerdescription":
                        return _sentries.FieldRight(_tableInfo.OwnerDescription).CanDo(EFieldRight.Read);
                    case "licenseurl":
                        return _sentries.FieldRight(_tableInfo.LicenseUrl).CanDo(EFieldRight.Read);
                    case "licenseversion":
                        return _sentries.FieldRight(_tableInfo.LicenseVersion).CanDo(EFieldRight.Read);
                    case "signedpublickey":
                        return _sentries.FieldRight(_tableInfo.SignedPublicKey).CanDo(EFieldRight.Read);
                    case "signature":
                        return _sentries.FieldRight(_tableInfo.Signature).CanDo(EFieldRight.Read);
                    case "deploymenttype":
                        return _sentries.FieldRight(_tableInfo.DeploymentType).CanDo(EFieldRight.Read);
                    case "producttype":
                        return _sentries.FieldRight(_tableInfo.ProductType).CanDo(EFieldRight.Read);
                    case "producttypedescription":
                        return _sentries.FieldRight(_tableInfo.ProductTypeDescription).CanDo(EFieldRight.Read);
                    case "extraflags":
                        return _sentries.FieldRight(_tableInfo.ExtraFlags).CanDo(EFieldRight.Read);
                    case "extrainfo":
                        return _sentries.FieldRight(_tableInfo.ExtraInfo).CanDo(EFieldRight.Read);
                    case "expiration":
                        return _sentries.FieldRight(_tableInfo.Expiration).CanDo(EFieldRight.Read);
                    case "graceto":
                        return _sentries.FieldRight(_tableInfo.GraceTo).CanDo(EFieldRight.Read);
                    case "maintenanceto":
                        return _sentries.FieldRight(_tableInfo.MaintenanceTo).CanDo(EFieldRight.Read);
                    case "nextcheckdate":
                        return _sentries.FieldRight(_tableInfo.NextCheckDate).CanDo(EFieldRight.Read);
                    case "adminwarningdate":
                        return _sentries.FieldRight(_tableInfo.AdminWarningDate).CanDo(EFieldRight.Read);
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
                }
            }

            // False covers three cases: read right denied, field from another table, and unknown
            // field name.
            return false;
        }

        /// <summary>
        /// <c>Simple constructor. Creates a new row of type ModuleOwnerRow that is not associated with a QuadaDorTransaction.</c>
        /// </summary>
        protected internal ModuleOwnerRow(ModuleOwnerRowIdxBase idx) : base(idx)
        {
            // When the row is created for an index query, it takes the index's TableInfo so that
            // query and row share one metadata instance, which the reference test in
            // GetPersistedFieldValue depends on for loaded rows.
            if (idx != null)
            {
                _tableInfo = idx.TableInfo;
            }
            else
            {
                // With no index, the row falls back to the table metadata from TablesInfo. OnLoad
                // may replace it later.
                _tableInfo = TablesInfo.GetModuleOwnerTableInfo();
            }
        }

        /// <summary>
        /// <c>Creates a new row of type ModuleOwnerRow that is not associated with a QuadaDorTransaction.</c>
        /// </summary>
        public static ModuleOwnerRow CreateNew()
        {
            // Creation goes through ClassFactory, so a registered subclass of ModuleOwnerRow can
            // be returned; the cast throws if the factory yields any other type.
            return (ModuleOwnerRow)ClassFactory.Create(typeof(ModuleOwnerRow));
        }

        /// <summary>
        /// <c>Returns a ModuleOwnerRow instance when supplied with the proper SqlDataReader and ModuleOwnerTableInfo information.</c>
        /// </summary>
        public static ModuleOwnerRow GetFromReader(SoDataReader reader, ModuleOwnerTableInfo tableInfo)
        {
            // The row starts empty: all keys 0, strings empty, dates DateTime.MinValue, so IsNew
            // is true until loading sets a nonzero persisted key.
            var row = CreateNew();
            // A null in the key column, such as an unmatched side of an outer join, leaves the row
            // empty and new instead of attempting the casts that loading performs.
            if (reader[tableInfo.ModuleOwnerId] != null)
            {
                row.Load(reader, tableInfo);
            }
            // Callers always get a row back, never null; they check IsNew to see whether anything
            // was loaded.
            return row;
        }

        /// <summary>
        /// <c>Gets a ModuleOwnerRow instance with the ModuleOwnerId that has the specified primary key. This method does not need a database connection.</c>
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ModuleOwnerRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
        {
            // All querying, including the restriction and ordering held by the CustomSearch, is
            // delegated to the index base class. The CreateSyncVersion attribute asks
            // Zomp.SyncMethodGenerator to emit a synchronous twin of this method.
            return await query.ToModuleOwnerRowAsync(cancellationToken);
        }

        /// <summary>
        /// <c>Gets a ModuleOwnerRow instance with the ModuleOwnerId that has the specified primary key. This method does not need a database connection.</c>
        /// </summary>
        [CreateSyncVersion(OmitNullableDirective = true)]
        public static async Task<ModuleOwnerRow> GetFromIdxModuleOwnerIdAsync(int moduleOwnerId, CancellationToken cancellationToken = default)
        {
            // Builds an equality restriction on the key and loads the first match. If nothing
            // matches, the returned row is still a ModuleOwnerRow, and its key comes from
            // IdxModuleOwnerId.UpdateRow rather than from the database.
            IdxModuleOwnerId query = new IdxModuleOwnerId(moduleOwnerId);
            return await query.ToModuleOwnerRowAsync(cancellationToken);
        }

        /// <summary>
        /// <c>Gets a ModuleOwnerRow instance with the ModuleOwnerId that has the specified primary key. This method does not need a database connection.</c>
        /// </summary>
        public static async Task<ModuleOwnerRow> GetFromIdxOwnerNameAsync(string ownerName, CancellationToken cancellationToken = default)
        {
            // Matches on OwnerName, not on the key, despite the summary. OwnerName is not
            // guaranteed unique, so this returns only the first row found. Without
            // CreateSyncVersion, no synchronous twin is generated for this method.
            IdxOwnerName query = new IdxOwnerName(ownerName);
            return await query.ToModuleOwnerRowAsync(cancellationToken);
        }

        /// <summary>
        /// <c>Gets table information (metadata) about the ModuleOwner table.</c>
        /// </summary>
        public override TableInfo TableInfo
        {
            // Exposes the same object as ModuleOwnerTableInfo, typed as the base TableInfo for
            // framework code.
            get { return _tableInfo; }
        }

        /// <summary>
        /// <c>Gets table information (metadata) about the ModuleOwner table.</c><para>
        /// <c>It is implicitly cast-able to TableInfo as the Framework code expects TableInfo.</c></para>
        /// </summary>
        public ModuleOwnerTableInfo ModuleOwnerTableInfo
        {
            // Typed access to the column FieldInfos, returning the same instance as TableInfo.
            get { return _tableInfo; }
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
        {
            // Hands the row to RowDefaulter with the caller's strategy. Any defaults it writes go
            // through the row's fields like other edits, so IsDirty will reflect them.
            await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        public override string ToString()
        {
            // Builds a debug label from flags, key and non-empty string columns. For example, a
            // fresh row with OwnerName set to "Alpha" gives "ModuleOwner [New] [Dirty] (0) Alpha,
            // ".
            string result = "ModuleOwner ";
            if (IsNew)
            {
                result += "[New] ";
            }
            if (IsDirty)
            {
                result += "[Dirty] ";
            }

            // The current key is used, so a row reset by SetRowAsNew shows (-1).
            result += "(" + ModuleOwnerId.ToString() + ") ";

            // Only string columns are listed, each followed by ", ", so the text always ends with
            // a trailing separator when any is present. A null string is not equal to string.Empty
            // and adds a bare ", ".
            if (_currentOwnerName != string.Empty)
            {
                result += _currentOwnerName + ", ";
            }

            if (_currentOwnerDescription != string.Empty)
            {
                result += _currentOwnerDescription + ", ";
            }

            if (_currentLicenseUrl != string.Empty)
            {
                result += _currentLicenseUrl + ", ";
            }

            if (_currentLicenseVersion != string.Empty)
            {
                result += _currentLicenseVersion + ", ";
            }

            if (_currentSignature != string.Empty)
            {
                result += _currentSignature + ", ";
            }

            if (_currentProductType != string.Empty)
            {
                result += _currentProductType + ", ";
            }

            if (_currentProductTypeDescription != string.Empty)
            {
                result += _currentProductTypeDescription + ", ";
            }

            if (_currentExtraInfo != string.Empty)
            {
                result += _currentExtraInfo + ", ";
            }

            if (_currentEncryptedCheck != string.Empty)
            {
                result += _currentEncryptedCheck + ", ";
            }

            // Dates, numbers, flags and the stream never appear in this text.
            return result;
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override Parameter InnerPrimaryKeyValue
        {
            // Supplies the current key, not the persisted one, as the key value.
            get { return S.Parameter(Convert.ToInt32(_currentModuleOwnerId)); }
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override FieldInfo InnerPrimaryKey
        {
            // Names the ModuleOwnerId column as the key for the framework's key handling.
            get { return _tableInfo.ModuleOwnerId; }
        }

        /// <summary>
        /// <c>Returns true if this row has not been persisted to the database, otherwise false.</c>
        /// </summary>
        public override bool IsNew
        {
            get
            {
                // Newness depends only on the persisted key. A row built with CreateNew, or whose
                // reader had a null key, keeps 0 and counts as new, while SetPrimaryKey alone does
                // not change this until OnSavedAsync copies the key across.
                return _persistedModuleOwnerId == 0;
            }
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        public override void SetRowAsNew()
        {
            // Clearing the persisted key makes IsNew true, so the next save builds the full insert
            // column list.
            _persistedModuleOwnerId = 0;

            // The current key becomes -1 while the persisted key is 0, so IsDirty is true even if
            // no other column changed. The insert parameters then carry -1 for the key.
            _currentModuleOwnerId = -1;
        }

        /// <summary>
        /// <c>Returns true if this row has been updated since it was loaded from the database, otherwise false.</c>
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Every column is compared current against persisted. Strings use value equality,
                // so assigning a new string with the same text does not mark the row dirty.
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as unchanged. The stream is the exception: it is compared by reference,
                // so data written into the same stream is not detected.
                return
                               _currentModuleOwnerId != _persistedModuleOwnerId ||
                               _currentOwnerName != _persistedOwnerName ||
                               _currentOwnerDescription != _persistedOwnerDescription ||
                               _currentLicenseUrl != _persistedLicenseUrl ||
                               _currentLicenseVersion != _persistedLicenseVersion ||
                               !ReferenceEquals(_currentSignedPublicKey, _persistedSignedPublicKey) ||
                               _currentSignature != _persistedSignature ||
                               _currentDeploymentType != _persistedDeploymentType ||
                               _currentProductType != _persistedProductType ||
                               _currentProductTypeDescription != _persistedProductTypeDescription ||
                               _currentExtraFlags != _persistedExtraFlags ||
                               _currentExtraInfo != _persistedExtraInfo ||
                               _currentExpiration != _persistedExpiration ||
                               _currentGraceTo != _persistedGraceTo ||
                               _currentMaintenanceTo != _persistedMaintenanceTo ||
                               _currentNextCheckDate != _persistedNextCheckDate ||
                               _currentAdminWarningDate != _persistedAdminWarningDate ||
                               _currentEncryptedCheck != _persistedEncryptedCheck ||
                               _currentRegistered != _persistedRegistered ||
                               _currentRegisteredAssociateId != _persistedRegisteredAssociateId ||
                               _currentUpdated != _persistedUpdated ||
                               _currentUpdatedAssociateId != _persistedUpdatedAssociateId ||
                               _currentUpdatedCount != _persistedUpdatedCount;
            }
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override ArgumentParameterCollection InnerFieldValuePairs
        {
            get
            {
                // A fresh collection is built on each read, so edits made between reads are always
                // reflected.
                ArgumentParameterCollection values = new ArgumentParameterCollection();

                // IsNew selects between the two column lists: a full insert list, or an update
                // list containing only changed columns.
                if (IsNew)
                {
                    // insert
                    values[_tableInfo.ModuleOwnerId] = S.Parameter(_currentModuleOwnerId);
                    // For an insert, every column is sent, including the key value just above,
                    // whatever its state: unchanged defaults such as empty strings and
                    // DateTime.MinValue are written as they are.
                    values[_tableInfo.OwnerName] = S.Parameter(_currentOwnerName);
                    values[_tableInfo.OwnerDescription] = S.Parameter(_currentOwnerDescription);
                    values[_tableInfo.LicenseUrl] = S.Parameter(_currentLicenseUrl);
                    values[_tableInfo.LicenseVersion] = S.Parameter(_currentLicenseVersion);
                    values[_tableInfo.SignedPublicKey] = S.Parameter(_currentSignedPublicKey);
                    values[_tableInfo.Signature] = S.Parameter(_currentSignature);
                    values[_tableInfo.DeploymentType] = S.Parameter(_currentDeploymentType);
                    values[_tableInfo.ProductType] = S.Parameter(_currentProductType);
                    values[_tableInfo.ProductTypeDescription] = S.Parameter(_currentProductTypeDescription);
                    values[_tableInfo.ExtraFlags] = S.Parameter(_currentExtraFlags);
                    values[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    values[_tableInfo.Expiration] = S.Parameter(_currentExpiration);
                    values[_tableInfo.GraceTo] = S.Parameter(_currentGraceTo);
                    values[_tableInfo.MaintenanceTo] = S.Parameter(_currentMaintenanceTo);
                    values[_tableInfo.NextCheckDate] = S.Parameter(_currentNextCheckDate);
                    values[_tableInfo.AdminWarningDate] = S.Parameter(_currentAdminWarningDate);
                    values[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    values[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    values[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    values[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    values[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    // UpdatedCount is the only column whose parameter is built with the extra true
                    // argument, in both the insert and the update branch.
                    values[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                }
                else
                {
                    // update
                    if (_currentModuleOwnerId != _persistedModuleOwnerId)
                    {
                        // An update needs the persisted key to address the row, so a changed
                        // current key aborts building the list. For example, a loaded row with key
                        // 7 and a current key of 9 throws here.
                        throw new SoIllegalOperationException("The persisted and current primary key (e.g. ModuleOwner.ModuleOwnerId) should be the same for an SQL UPDATE command!", true);
                    }

                    // Only changed columns are added. For example, a loaded row whose
                    // LicenseVersion alone was changed yields a one-entry collection, and an
                    // unchanged row yields an empty one.
                    if (_currentOwnerName != _persistedOwnerName)
                    {
                        values[_tableInfo.OwnerName] = S.Parameter(_currentOwnerName);
                    }

                    if (_currentOwnerDescription != _persistedOwnerDescription)
                    {
                        values[_tableInfo.OwnerDescription] = S.Parameter(_currentOwnerDescription);
                    }

                    if (_currentLicenseUrl != _persistedLicenseUrl)
                    {
                        values[_tableInfo.LicenseUrl] = S.Parameter(_currentLicenseUrl);
                    }

                    if (_currentLicenseVersion != _persistedLicenseVersion)
                    {
                        values[_tableInfo.LicenseVersion] = S.Parameter(_currentLicenseVersion);
                    }

                    // A replaced stream instance is sent even when its bytes match, because the
                    // comparison is by reference, consistent with IsDirty.
                    if (!ReferenceEquals(_currentSignedPublicKey, _persistedSignedPublicKey))
                    {
                        values[_tableInfo.SignedPublicKey] = S.Parameter(_currentSignedPublicKey);
                    }

                    if (_currentSignature != _persistedSignature)
                    {
                        values[_tableInfo.Signature] = S.Parameter(_currentSignature);
                    }

                    if (_currentDeploymentType != _persistedDeploymentType)
                    {
                        values[_tableInfo.DeploymentType] = S.Parameter(_currentDeploymentType);
                    }

                    if (_currentProductType != _persistedProductType)
                    {
                        values[_tableInfo.ProductType] = S.Parameter(_currentProductType);
                    }

                    if (_currentProductTypeDescription != _persistedProductTypeDescription)
                    {
                        values[_tableInfo.ProductTypeDescription] = S.Parameter(_currentProductTypeDescription);
                    }

                    if (_currentExtraFlags != _persistedExtraFlags)
                    {
                        values[_tableInfo.ExtraFlags] = S.Parameter(_currentExtraFlags);
                    }

                    if (_currentExtraInfo != _persistedExtraInfo)
                    {
                        values[_tableInfo.ExtraInfo] = S.Parameter(_currentExtraInfo);
                    }

                    if (_currentExpiration != _persistedExpiration)
                    {
                        values[_tableInfo.Expiration] = S.Parameter(_currentExpiration);
                    }

                    if (_currentGraceTo != _persistedGraceTo)
                    {
                        values[_tableInfo.GraceTo] = S.Parameter(_currentGraceTo);
                    }

                    if (_currentMaintenanceTo != _persistedMaintenanceTo)
                    {
                        values[_tableInfo.MaintenanceTo] = S.Parameter(_currentMaintenanceTo);
                    }

                    if (_currentNextCheckDate != _persistedNextCheckDate)
                    {
                        values[_tableInfo.NextCheckDate] = S.Parameter(_currentNextCheckDate);
                    }

                    if (_currentAdminWarningDate != _persistedAdminWarningDate)
                    {
                        values[_tableInfo.AdminWarningDate] = S.Parameter(_currentAdminWarningDate);
                    }

                    if (_currentEncryptedCheck != _persistedEncryptedCheck)
                    {
                        values[_tableInfo.EncryptedCheck] = S.Parameter(_currentEncryptedCheck);
                    }

                    if (_currentRegistered != _persistedRegistered)
                    {
                        values[_tableInfo.Registered] = S.Parameter(_currentRegistered);
                    }

                    if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId)
                    {
                        values[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
                    }

                    if (_currentUpdated != _persistedUpdated)
                    {
                        values[_tableInfo.Updated] = S.Parameter(_currentUpdated);
                    }

                    if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId)
                    {
                        values[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
                    }

                    if (_currentUpdatedCount != _persistedUpdatedCount)
                    {
                        values[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount, true);
                    }
                }

                // The collection holds current values only. Persisted values are not updated here;
                // that happens in OnSavedAsync after a successful save.
                return values;
            }
        }

        /// <summary>
        /// <c>Auto increment primary key.</c>
        /// </summary>
        public virtual int ModuleOwnerId
        {
            get
            {
                // Read-only to callers: the key changes only through the routes listed at the
                // indexer's key case, never through a property setter.
                return _currentModuleOwnerId;
            }
        }

        /// <summary>
        /// <c>Gets/sets the field OwnerName for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string OwnerName
        {
            get
            {
                return _currentOwnerName;
            }
            set
            {
                // The setter assigns only when the value differs, but records nothing else.
                // Dirtiness is derived entirely by comparing against the persisted copy, so
                // setting a value back to its loaded value makes the column clean again. Null is
                // accepted and is distinct from the empty default.
                if (_currentOwnerName != value)
                {
                    _currentOwnerName = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field OwnerDescription for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string OwnerDescription
        {
            get
            {
                return _currentOwnerDescription;
            }
            set
            {
                if (_currentOwnerDescription != value)
                {
                    _currentOwnerDescription = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field LicenseUrl for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string LicenseUrl
        {
            get
            {
                return _currentLicenseUrl;
            }
            set
            {
                if (_currentLicenseUrl != value)
                {
                    _currentLicenseUrl = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field LicenseVersion for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string LicenseVersion
        {
            get
            {
                return _currentLicenseVersion;
            }
            set
            {
                if (_currentLicenseVersion != value)
                {
                    _currentLicenseVersion = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field SignedPublicKey for the loaded row.</c>    <para/>
        /// <c>The field is of type System.IO.Stream.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual Stream SignedPublicKey
        {
            get
            {
                return _currentSignedPublicKey;
            }
            set
            {
                // Compares by reference, matching the dirty check, so assigning the same Stream
                // instance again is a no-op.
                if (!ReferenceEquals(_currentSignedPublicKey, value))
                {
                    _currentSignedPublicKey = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field Signature for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string Signature
        {
            get
            {
                return _currentSignature;
            }
            set
            {
                if (_currentSignature != value)
                {
                    _currentSignature = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field DeploymentType for the loaded row.</c>    <para/>
        /// <c>The field is of type System.Int32.</c>     < para/>
        /// </summary>
        public virtual int DeploymentType
        {
            get
            {
                return _currentDeploymentType;
            }
            set
            {
                if (_currentDeploymentType != value)
                {
                    _currentDeploymentType = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field ProductType for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string ProductType
        {
            get
            {
                return _currentProductType;
            }
            set
            {
                if (_currentProductType != value)
                {
                    _currentProductType = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field ProductTypeDescription for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string ProductTypeDescription
        {
            get
            {
                return _currentProductTypeDescription;
            }
            set
            {
                if (_currentProductTypeDescription != value)
                {
                    _currentProductTypeDescription = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field ExtraFlags for the loaded row.</c>    <para/>
        /// <c>The field is of type System.Int64.</c>     < para/>
        /// </summary>
        public virtual uint ExtraFlags
        {
            get
            {
                return _currentExtraFlags;
            }
            set
            {
                // Holds a uint, and the indexer and persisted accessors box it as uint as well.
                if (_currentExtraFlags != value)
                {
                    _currentExtraFlags = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field ExtraInfo for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string ExtraInfo
        {
            get
            {
                return _currentExtraInfo;
            }
            set
            {
                if (_currentExtraInfo != value)
                {
                    _currentExtraInfo = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field Expiration for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
        /// </summary>
        public virtual DateTime Expiration
        {
            get
            {
                return _currentExpiration;
            }
            set
            {
                // DateTime inequality compares ticks only, so changing just the Kind of an equal
                // instant does not replace the stored value.
                if (_currentExpiration != value)
                {
                    _currentExpiration = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field GraceTo for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
        /// </summary>
        public virtual DateTime GraceTo
        {
            get
            {
                return _currentGraceTo;
            }
            set
            {
                if (_currentGraceTo != value)
                {
                    _currentGraceTo = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field MaintenanceTo for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
        /// </summary>
        public virtual DateTime MaintenanceTo
        {
            get
            {
                return _currentMaintenanceTo;
            }
            set
            {
                if (_currentMaintenanceTo != value)
                {
                    _currentMaintenanceTo = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field NextCheckDate for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
        /// </summary>
        public virtual DateTime NextCheckDate
        {
            get
            {
                return _currentNextCheckDate;
            }
            set
            {
                if (_currentNextCheckDate != value)
                {
                    _currentNextCheckDate = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field AdminWarningDate for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
        /// </summary>
        public virtual DateTime AdminWarningDate
        {
            get
            {
                return _currentAdminWarningDate;
            }
            set
            {
                if (_currentAdminWarningDate != value)
                {
                    _currentAdminWarningDate = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field EncryptedCheck for the loaded row.</c>    <para/>
        /// <c>The field is of type System.String.</c><para/>
        /// <c>(Can be null)</c>     < para/>
        /// </summary>
        public virtual string EncryptedCheck
        {
            get
            {
                return _currentEncryptedCheck;
            }
            set
            {
                if (_currentEncryptedCheck != value)
                {
                    _currentEncryptedCheck = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field Registered for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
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
        /// <c>Gets/sets the field RegisteredAssociateId for the loaded row.</c>    <para/>
        /// <c>The field is of type System.Int32.</c>     < para/>
        /// </summary>
        public virtual int RegisteredAssociateId
        {
            get
            {
                return _currentRegisteredAssociateId;
            }
            set
            {
                // Plain int assignment: no range or existence check is made on the associate id
                // here; the rowValidator pass in Validate receives it by reference.
                if (_currentRegisteredAssociateId != value)
                {
                    _currentRegisteredAssociateId = value;
                }
            }
        }

        /// <summary>
        /// <c>Gets/sets the field Updated for the loaded row.</c>    <para/>
        /// <c>The field is of type System.DateTime.</c>     < para/>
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
        /// <c>Gets/sets the field UpdatedAssociateId for the loaded row.</c>    <para/>
        /// <c>The field is of type System.Int32.</c>     < para/>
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
        /// <c>Gets/sets the field UpdatedCount for the loaded row.</c>    <para/>
        /// <c>The field is of type System.Int16.</c>     < para/>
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
                    // Within this class the count is never incremented; it moves only by
                    // assignment, loading, Reset, or the validator's by-ref pass.
                    _currentUpdatedCount = value;
                }
            }
        }

        /// <summary>
        /// <c>Forces the current values of this ModuleOwnerRow instance to be synchronized with the persisted values.</c>
        /// </summary>
        protected override void Reset()
        {
            // Copies every persisted value over the current one, discarding unsaved edits.
            // Afterwards IsDirty is false, because each pair then compares equal.
            _currentModuleOwnerId = _persistedModuleOwnerId;
            _currentOwnerName = _persistedOwnerName;
            _currentOwnerDescription = _persistedOwnerDescription;
            _currentLicenseUrl = _persistedLicenseUrl;
            _currentLicenseVersion = _persistedLicenseVersion;
            // The stream reference is shared, not copied, so current and persisted both point at
            // one Stream instance after a reset.
            _currentSignedPublicKey = _persistedSignedPublicKey;
            _currentSignature = _persistedSignature;
            _currentDeploymentType = _persistedDeploymentType;
            _currentProductType = _persistedProductType;
            _currentProductTypeDescription = _persistedProductTypeDescription;
            _currentExtraFlags = _persistedExtraFlags;
            _currentExtraInfo = _persistedExtraInfo;
            _currentExpiration = _persistedExpiration;
            _currentGraceTo = _persistedGraceTo;
            _currentMaintenanceTo = _persistedMaintenanceTo;
            _currentNextCheckDate = _persistedNextCheckDate;
            _currentAdminWarningDate = _persistedAdminWarningDate;
            _currentEncryptedCheck = _persistedEncryptedCheck;
            _currentRegistered = _persistedRegistered;
            _currentRegisteredAssociateId = _persistedRegisteredAssociateId;
            _currentUpdated = _persistedUpdated;
            _currentUpdatedAssociateId = _persistedUpdatedAssociateId;
            _currentUpdatedCount = _persistedUpdatedCount;
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
        {
            // Adopts the TableInfo used by the query, so later rights checks and parameters use
            // the same column objects that read the data.
            _tableInfo = (ModuleOwnerTableInfo)tableInfo;

            // Each cast requires the reader to return exactly the boxed column type. A mismatched
            // type, or a null for a value-type column, throws InvalidCastException or
            // NullReferenceException, and the row is left partly filled.
            _persistedModuleOwnerId = (int)reader[_tableInfo.ModuleOwnerId];
            _persistedOwnerName = (string)reader[_tableInfo.OwnerName];
            _persistedOwnerDescription = (string)reader[_tableInfo.OwnerDescription];
            _persistedLicenseUrl = (string)reader[_tableInfo.LicenseUrl];
            _persistedLicenseVersion = (string)reader[_tableInfo.LicenseVersion];
            _persistedSignedPublicKey = (Stream)reader[_tableInfo.SignedPublicKey];
            _persistedSignature = (string)reader[_tableInfo.Signature];
            _persistedDeploymentType = (int)reader[_tableInfo.DeploymentType];
            _persistedProductType = (string)reader[_tableInfo.ProductType];
            _persistedProductTypeDescription = (string)reader[_tableInfo.ProductTypeDescription];
            // The flags column must arrive boxed as uint for this unbox to succeed.
            _persistedExtraFlags = (uint)reader[_tableInfo.ExtraFlags];
            _persistedExtraInfo = (string)reader[_tableInfo.ExtraInfo];
            _persistedExpiration = (DateTime)reader[_tableInfo.Expiration];
            _persistedGraceTo = (DateTime)reader[_tableInfo.GraceTo];
            _persistedMaintenanceTo = (DateTime)reader[_tableInfo.MaintenanceTo];
            _persistedNextCheckDate = (DateTime)reader[_tableInfo.NextCheckDate];
            _persistedAdminWarningDate = (DateTime)reader[_tableInfo.AdminWarningDate];
            _persistedEncryptedCheck = (string)reader[_tableInfo.EncryptedCheck];
            _persistedRegistered = (DateTime)reader[_tableInfo.Registered];
            _persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
            _persistedUpdated = (DateTime)reader[_tableInfo.Updated];
            _persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
            _persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
            // Reset runs last, so the current set mirrors what was just read and the row starts
            // clean.
            Reset();
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override void SetPrimaryKey(int primaryKey)
        {
            // Sets only the current key. The persisted key stays 0, so IsNew remains true until
            // OnSavedAsync copies the key across on success.
            _currentModuleOwnerId = primaryKey;
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            // No row-specific work happens before saving; the base class receives the batch
            // unchanged.
            await base.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            // On failure nothing is copied, so the row keeps its dirty state and newness, and a
            // retry sends the same values.
            if (bSucceeded)
            {
                // Only inserts and updates adopt the current values; for any other SqlType the
                // persisted set is left as it was.
                if (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate)
                {
                    // After an insert whose key was set by SetPrimaryKey, say 42, copying it here
                    // makes IsNew false, and the next save becomes an update addressed by key 42.
                    _persistedModuleOwnerId = _currentModuleOwnerId;
                    _persistedOwnerName = _currentOwnerName;
                    _persistedOwnerDescription = _currentOwnerDescription;
                    _persistedLicenseUrl = _currentLicenseUrl;
                    _persistedLicenseVersion = _currentLicenseVersion;
                    _persistedSignedPublicKey = _currentSignedPublicKey;
                    _persistedSignature = _currentSignature;
                    _persistedDeploymentType = _currentDeploymentType;
                    _persistedProductType = _currentProductType;
                    _persistedProductTypeDescription = _currentProductTypeDescription;
                    _persistedExtraFlags = _currentExtraFlags;
                    _persistedExtraInfo = _currentExtraInfo;
                    _persistedExpiration = _currentExpiration;
                    _persistedGraceTo = _currentGraceTo;
                    _persistedMaintenanceTo = _currentMaintenanceTo;
                    _persistedNextCheckDate = _currentNextCheckDate;
                    _persistedAdminWarningDate = _currentAdminWarningDate;
                    _persistedEncryptedCheck = _currentEncryptedCheck;
                    _persistedRegistered = _currentRegistered;
                    _persistedRegisteredAssociateId = _currentRegisteredAssociateId;
                    _persistedUpdated = _currentUpdated;
                    _persistedUpdatedAssociateId = _currentUpdatedAssociateId;
                    _persistedUpdatedCount = _currentUpdatedCount;
                }

            }

            // The base class is notified after the persisted set has been refreshed, so it
            // observes a clean row on success.
            await base.OnSavedAsync(bSucceeded);
        }

        /// <summary>
        /// <c>For internal use only.</c>
        /// </summary>
        public override void Validate(RowValidator rowValidator)
        {
            // Each current field is passed by ref with its column metadata, so the validator may
            // rewrite the value in place, for example replacing it. Persisted fields are never
            // passed, so validation cannot change what IsDirty compares against except through the
            // current set.
            rowValidator.ValidateField(ref _currentModuleOwnerId, _tableInfo.ModuleOwnerId);
            rowValidator.ValidateField(ref _currentOwnerName, _tableInfo.OwnerName);
            rowValidator.ValidateField(ref _currentOwnerDescription, _tableInfo.OwnerDescription);
            rowValidator.ValidateField(ref _currentLicenseUrl, _tableInfo.LicenseUrl);
            rowValidator.ValidateField(ref _currentLicenseVersion, _tableInfo.LicenseVersion);
            // The stream is passed by reference as well, so the validator may replace or null it.
            rowValidator.ValidateField(ref _currentSignedPublicKey, _tableInfo.SignedPublicKey);
            rowValidator.ValidateField(ref _currentSignature, _tableInfo.Signature);
            rowValidator.ValidateField(ref _currentDeploymentType, _tableInfo.DeploymentType);
            rowValidator.ValidateField(ref _currentProductType, _tableInfo.ProductType);
            rowValidator.ValidateField(ref _currentProductTypeDescription, _tableInfo.ProductTypeDescription);
            rowValidator.ValidateField(ref _currentExtraFlags, _tableInfo.ExtraFlags);
            rowValidator.ValidateField(ref _currentExtraInfo, _tableInfo.ExtraInfo);
            rowValidator.ValidateField(ref _currentExpiration, _tableInfo.Expiration);
            rowValidator.ValidateField(ref _currentGraceTo, _tableInfo.GraceTo);
            rowValidator.ValidateField(ref _currentMaintenanceTo, _tableInfo.MaintenanceTo);
            rowValidator.ValidateField(ref _currentNextCheckDate, _tableInfo.NextCheckDate);
            rowValidator.ValidateField(ref _currentAdminWarningDate, _tableInfo.AdminWarningDate);
            rowValidator.ValidateField(ref _currentEncryptedCheck, _tableInfo.EncryptedCheck);
            rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
            rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
            rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
            rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
            rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
        }

        /// <summary>
        /// <c>Gets a ModuleOwnerRow instance with the ModuleOwnerId that has the specified primary key. This method does not need a database connection.</c>
        /// </summary>
        public static ModuleOwnerRow GetFromCustomSearch(CustomSearch query)
        {
            // Synchronous form, delegating to the index's synchronous load; it returns a row even
            // when nothing matches.
            return query.ToModuleOwnerRow();
        }

        /// <summary>
        /// <c>Base class for the Idx_ table classes</c>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract partial class ModuleOwnerRowIdxBase : IdxBase<ModuleOwnerTableInfo>
        {
            /// <summary>
            /// Lets an index be used where a row is expected; the conversion runs the query
            /// synchronously. For example, assigning new IdxModuleOwnerId(5) to a ModuleOwnerRow
            /// variable loads the row immediately.
            /// </summary>
            public static implicit operator ModuleOwnerRow(ModuleOwnerRowIdxBase pThis)
            {
                return pThis.ToModuleOwnerRow();
            }

            /// <summary>
            /// The same implicit pattern for collections, which loads every matching row
            /// synchronously at the point of conversion.
            /// </summary>
            public static implicit operator ModuleOwnerRows(ModuleOwnerRowIdxBase pThis)
            {
                return pThis.ToModuleOwnerRows();
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            protected ModuleOwnerRowIdxBase() : base(TablesInfo.GetModuleOwnerTableInfo())
            {
            }

            /// <summary>
            /// <c>[OBSOLETE] Gets table information (metadata) about the ModuleOwner table.<br/>Use the inherited TableInfo property instead.</c>
            /// </summary>
            /// <remarks>
            /// <para><b>Please note that this member is obsolete, and will be deleted in a future ZenreTix CRM release.</b></para>
            /// <para><c>[OBSOLETE] Gets table information (metadata) about the ModuleOwner table. Use the inherited TableInfo property instead.</c></para>
            /// </remarks>
            [Obsolete("Use the inherited TableInfo property instead.")]
            public ModuleOwnerTableInfo ModuleOwnerTableInfo
            {
                get
                {
                    // Returns the inherited TableInfo, typed through the IdxBase generic argument,
                    // so no cast is needed.
                    return TableInfo;
                }
            }

            /// <summary>
            /// <c>Perform a search and return the first {0} instance found from query (see cref="Custom"/>).</c>
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleOwnerRow> ToModuleOwnerRowAsync(CancellationToken cancellationToken = default)
            {
                // A null handler means the row is loaded without a per-row load handler.
                return await ToModuleOwnerRowAsync(null, cancellationToken);
            }

            /// <summary>
            /// <c>Perform a search and return the first {0} instance found from query (see cref="Custom"/>).</c>
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleOwnerRow> ToModuleOwnerRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
            {
                // The factory receives this index, so the created row can take its table info and
                // search from it.
                ModuleOwnerRow row = (ModuleOwnerRow)ClassFactory.Create(typeof(ModuleOwnerRow), this);
                // The row performs the search itself. An empty result still returns a row, which
                // the caller can check with IsNew.
                await row.RowLoadAsync(handler, cancellationToken);
                return row;
            }
            /// <summary>
            /// <c>Perform a search and return a {0} collection with all results from query (see cref="Custom"/>).</c>
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleOwnerRows> ToModuleOwnerRowsAsync(CancellationToken cancellationToken = default)
            {
                // A null factory gives rows with no load handlers.
                return await ToModuleOwnerRowsAsync(null, cancellationToken);
            }

            /// <summary>
            /// <c>Perform a search and return a {0} collection with all results from query (see cref="Custom"/>).</c>
            /// </summary>
            [CreateSyncVersion(OmitNullableDirective = true)]
            public async Task<ModuleOwnerRows> ToModuleOwnerRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
            {
                // The collection keeps this index, so its load uses this query's restriction and
                // ordering.
                ModuleOwnerRows rows = new ModuleOwnerRows(this);
                await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
                return rows;
            }

            /// <summary>
            /// <c>Perform a search and return the first {0} instance found from query (see cref="Custom"/>).</c>
            /// </summary>
            public ModuleOwnerRow ToModuleOwnerRow()
            {
                // Synchronous counterpart that blocks the caller until the query finishes.
                return ToModuleOwnerRow(null);
            }

            /// <summary>
            /// <c>Perform a search and return the first {0} instance found from query (see cref="Custom"/>).</c>
            /// </summary>
            public ModuleOwnerRow ToModuleOwnerRow(ITableRowLoadHandler handler)
            {
                // Builds the row the same way as the async form, so both paths share the factory
                // and index wiring.
                ModuleOwnerRow row = (ModuleOwnerRow)ClassFactory.Create(typeof(ModuleOwnerRow), this);
                row.RowLoad(handler);
                return row;
            }
            /// <summary>
            /// <c>Perform a search and return a {0} collection with all results from query (see cref="Custom"/>).</c>
            /// </summary>
            public ModuleOwnerRows ToModuleOwnerRows()
            {
                // Synchronous collection load without handlers.
                return ToModuleOwnerRows(null);
            }

            /// <summary>
            /// <c>Perform a search and return a {0} collection with all results from query (see cref="Custom"/>).</c>
            /// </summary>
            public ModuleOwnerRows ToModuleOwnerRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
            {
                // Blocks until every matching row is loaded into the collection.
                ModuleOwnerRows rows = new ModuleOwnerRows(this);
                rows.RowsLoad(tableRowHandlerFactory);
                return rows;
            }
        }

        /// <summary>
        /// <c>Base class for the Idx_ table classes</c>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public abstract class ModuleOwnerRowIdx : ModuleOwnerRowIdxBase
        {
            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            protected ModuleOwnerRowIdx()
            {
            }
        }

        /// <summary>
        /// <c>Using this index to perform searches is much faster than using the Custom_ variant.</c>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxModuleOwnerId : ModuleOwnerRowIdx
        {
            /// <summary>
            /// The key this index matches. It feeds both InnerRestriction, as the equality value,
            /// and UpdateRow, which writes it straight into the row's current key field without any
            /// check.
            /// </summary>
            private int _moduleOwnerId;

            /// <summary>
            /// <c>Constructs a {0} instance from the specified unique/primary index.</c>
            /// </summary>
            public IdxModuleOwnerId(int moduleOwnerId)
            {
                // No validation: 0 or negative ids are stored and queried as given.
                _moduleOwnerId = moduleOwnerId;
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ModuleOwnerRow)baseRow)._currentModuleOwnerId = _moduleOwnerId;
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Builds an equality restriction on ModuleOwnerId against this key; being the
                    // primary key, at most one row can match.
                    return TableInfo.ModuleOwnerId.Equal(S.Parameter(_moduleOwnerId));
                }
            }
        }
        /// <summary>
        /// <c>Using this index to perform searches is much faster than using the Custom_ variant.</c><br/>
        /// <c>Warning: this index does not guarantee a unique result set.</c>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public class IdxOwnerName : ModuleOwnerRowIdx
        {
            /// <summary>
            /// The owner name to match. UpdateRow copies it into the row's current OwnerName,
            /// bypassing the property setter.
            /// </summary>
            private string _ownerName;

            /// <summary>
            /// <c>Constructs a {0} instance from the specified unique/primary index.</c>
            /// </summary>
            public IdxOwnerName(string ownerName)
            {
                // Stored unchanged, including null or the empty string.
                _ownerName = ownerName;
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            public override void UpdateRow(TableRowBase baseRow)
            {
                ((ModuleOwnerRow)baseRow)._currentOwnerName = _ownerName;
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            protected override Restriction InnerRestriction
            {
                get
                {
                    // Equality on OwnerName, which is not unique, so single-row loads take the
                    // first match and the collection loads may return several.
                    return TableInfo.OwnerName.Equal(S.Parameter(_ownerName));
                }
            }
        }
        /// <summary>
        /// <c>Using this class will allow you to do perform SQL queries to the database.</c>
        /// </summary>
        [ExcludeFromCodeCoverage]
        public sealed class CustomSearch : ModuleOwnerRowIdx
        {
            /// <summary>
            /// The caller-supplied filter, null until set. UpdateRow is empty for this class, so
            /// rows found through a custom search receive no prefilled values.
            /// </summary>
            private Restriction _restriction;
            /// <summary>
            /// Created once in the constructor and exposed read-only; callers add sort terms to
            /// this same object.
            /// </summary>
            private OrderBy _orderBy;

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            public CustomSearch()
            {
                // The order-by object comes from PrivateSelect, tying the ordering to this index's
                // select.
                _orderBy = PrivateSelect.CreateOrderBy();
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            public override void UpdateRow(TableRowBase row)
            {
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            protected override Restriction InnerRestriction
            {
                // Hands the raw restriction, possibly null, to the base query.
                get { return _restriction; }
            }

            /// <summary>
            /// <c>For internal use only.</c>
            /// </summary>
            protected override OrderBy InnerOrderBy
            {
                // Always the constructor-built instance, never null.
                get { return _orderBy; }
            }

            /// <summary>
            /// <c>Get/sets the restriction rules for this query. Any calls to this query's ToXRow methods will use these restriction rules.</c>
            /// </summary>
            public Restriction Restriction
            {
                get { return _restriction; }
                // Replaces any restriction built with RestrictionAnd or RestrictionOr; null clears
                // the filter.
                set { _restriction = value; }
            }

            /// <summary>
            /// <c>Get the order by rules for this query. Any call to this query's ToXRow methods will use these order by rules.</c>
            /// </summary>
            public OrderBy OrderBy
            {
                // Read-only reference: the object cannot be swapped, only modified in place.
                get { return _orderBy; }
            }

            /// <summary>
            /// <c>Helper restriction method. Equivalent to using the And method on a restriction.</c>
            /// </summary>
            public void RestrictionAnd(Restriction rightHandSide)
            {
                // The first call only stores its argument; later calls wrap the existing
                // restriction. Calls combine strictly left to right: RestrictionAnd(a),
                // RestrictionOr(b), RestrictionAnd(c) yields (a Or b) And c, not a Or (b And c).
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
            /// <c>Helper restriction method. Equivalent to using the Or method on a restriction.</c>
            /// </summary>
            public void RestrictionOr(Restriction rightHandSide)
            {
                // Follows the same pattern as RestrictionAnd, so the first call stores
                // rightHandSide unchanged whichever helper is used.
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
