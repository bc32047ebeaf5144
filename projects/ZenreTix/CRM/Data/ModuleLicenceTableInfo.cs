/*
 * Describes the ModuleLicence table as a TableInfo. The constructor creates a FieldInfo for each
 * field with its data type and name string, and properties expose each one. All returns every
 * field in one array, in declaration order. The SoTable definition is fetched from the dictionary
 * of QuadaDor.GetCurrent() under the key "ModuleLicence" the first time it is needed. It is then
 * cached in a static field, so all instances and the Definition override share one object. The
 * internal constructor limits creation to this assembly.
 */
namespace ZenreTix.CRM.Data
{
    #region Imports

    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    #endregion

    public class ModuleLicenceTableInfo : TableInfo
    {
        #region Infrastructure

        /// <summary>
        /// Static, so it is filled once for the whole class rather than per instance. It stays null
        /// until the first read of RuntimeDefinition.
        /// </summary>
        private static SoTable _definition = null;
        public static SoTable RuntimeDefinition
        {
            get
            {
                // The lookup is repeated only while the cached value is null, including when a
                // previous lookup produced null.
                if (_definition == null)
                {
                // The key matches the name given to the base constructor, "ModuleLicence". Both
                // must be kept in step.
                _definition = QuadaDor.GetCurrent().Dictionary["ModuleLicence"];
                }

                return _definition;
            }
        }

        /// <summary>
        /// Returns the shared static definition, so reading it through any instance gives the same
        /// cached object.
        /// </summary>
        public override ZenreTix.Data.Dictionary.SoTable Definition
        {
            get { return RuntimeDefinition; ; }
        }

        #endregion

        #region Database fields

        /// <summary>
        /// The null initializers run before the constructor body, which then assigns every field.
        /// Each property below therefore returns a constructed FieldInfo.
        /// </summary>
        private FieldInfo _moduleLicenceId				= null;
        private FieldInfo _moduleName					= null;
        private FieldInfo _ownerName					= null;
        private FieldInfo _moduleDescription			= null;
        private FieldInfo _ownerDescription				= null;
        private FieldInfo _tooltip						= null;
        private FieldInfo _licenceType					= null;
        private FieldInfo _licenceNumber				= null;
        private FieldInfo _expiration					= null;
        private FieldInfo _allowedAssocsMask			= null;
        private FieldInfo _extraFlags					= null;
        private FieldInfo _encryptedCheck               = null;
        private FieldInfo _registered					= null;
        private FieldInfo _registeredAssociateId		= null;
        private FieldInfo _updated						= null;
        private FieldInfo _updatedAssociateId			= null;
        private FieldInfo _updatedCount					= null;


        internal ModuleLicenceTableInfo() : base("ModuleLicence")
        {
            // The FieldInfo receives the name string given here, such as "ModuleLicence_id", not
            // the property name ModuleLicenceId.
            _moduleLicenceId            = new FieldInfo(this, FieldDataType.Integer , "ModuleLicence_id");
            _moduleName                 = new FieldInfo(this, FieldDataType.String  , "moduleName");
            _ownerName                  = new FieldInfo(this, FieldDataType.String  , "ownerName");
            _moduleDescription          = new FieldInfo(this, FieldDataType.String  , "moduleDescription");
            _ownerDescription           = new FieldInfo(this, FieldDataType.String  , "ownerDescription");
            _tooltip                    = new FieldInfo(this, FieldDataType.String  , "tooltip");
            // licenceType uses Int, while the id fields use Integer. allowedAssocsMask, extraFlags
            // and licenceNumber use Long.
            _licenceType                = new FieldInfo(this, FieldDataType.Int     , "licenceType");
            _licenceNumber              = new FieldInfo(this, FieldDataType.Long    , "licenceNumber");
            // expiration is the only DateTime field in this table.
            _expiration                 = new FieldInfo(this, FieldDataType.DateTime, "expiration");
            _allowedAssocsMask          = new FieldInfo(this, FieldDataType.Long    , "allowedAssocsMask");
            _extraFlags                 = new FieldInfo(this, FieldDataType.Long    , "extraFlags");
            _encryptedCheck             = new FieldInfo(this, FieldDataType.String  , "encryptedCheck");
            // registered and updated are typed Boolean in this table.
            _registered					= new FieldInfo(this, FieldDataType.Boolean , "registered");
            _registeredAssociateId		= new FieldInfo(this, FieldDataType.Integer , "registered_associate_id");
            _updated					= new FieldInfo(this, FieldDataType.Boolean , "updated");
            _updatedAssociateId         = new FieldInfo(this, FieldDataType.Integer , "updated_associate_id");
            _updatedCount				= new FieldInfo(this, FieldDataType.Int     , "updatedCount");
        }

        public FieldInfo ModuleLicenceId
        {
            get { return _moduleLicenceId; }
        }

        public FieldInfo ModuleName
        {
            get { return _moduleName; }
        }

        public FieldInfo OwnerName
        {
            get { return _ownerName; }
        }

        public FieldInfo ModuleDescription
        {
            get { return _moduleDescription; }
        }

        public FieldInfo OwnerDescription
        {
            get { return _ownerDescription; }
        }

        public FieldInfo Tooltip
        {
            get { return _tooltip; }
        }

        public FieldInfo LicenceType
        {
            get { return _licenceType; }
        }

        public FieldInfo LicenceNumber
        {
            get { return _licenceNumber; }
        }

        public FieldInfo Expiration
        {
            get { return _expiration; }
        }

        public FieldInfo AllowedAssocsMask
        {
            get { return _allowedAssocsMask; }
        }

        public FieldInfo ExtraFlags
        {
            get { return _extraFlags; }
        }

        public FieldInfo EncryptedCheck
        {
            get { return _encryptedCheck; }
        }

        public FieldInfo Registered
        {
            get { return _registered; }
        }

        public FieldInfo RegisteredAssociateId
        {
            get { return _registeredAssociateId; }
        }

        public FieldInfo Updated
        {
            get { return _updated; }
        }

        public FieldInfo UpdatedAssociateId
        {
            get { return _updatedAssociateId; }
        }

        public FieldInfo UpdatedCount
        {
            get { return _updatedCount; }
        }

        public override FieldInfo[] All
        {
            get 
            {
                // Builds a fresh array on each read, so changes a caller makes to it do not reach
                // other callers. It holds all 17 fields in constructor order.
                FieldInfo[] res = new FieldInfo[]{
                    ModuleLicenceId						,
                    ModuleName							,
                    OwnerName							,
                    ModuleDescription					,
                    OwnerDescription					,
                    Tooltip								,
                    LicenceType							,
                    LicenceNumber						,
                    Expiration							,
                    AllowedAssocsMask					,
                    ExtraFlags							,
                    EncryptedCheck						,
                    Registered							,
                    RegisteredAssociateId				,
                    Updated								,
                    UpdatedAssociateId					,
                    UpdatedCount	
                };
                return res;
            }
        }

        #endregion
    }
}
