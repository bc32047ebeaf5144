/*
 * Describes the LicenceSatlLink table to the data layer as a TableInfo. The constructor builds one
 * FieldInfo per field, each with a data type and a name string. Read-only properties hand those
 * objects out, and All returns them as a single array in declaration order. The table's SoTable
 * definition is looked up by name in the dictionary of QuadaDor.GetCurrent() on first use and kept
 * in a static field, so every instance shares it. Only code in this assembly can create instances,
 * because the constructor is internal.
 */
namespace ZenreTix.CRM.Data
{
    #region Imports

    using System;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Data.Dictionary;

    #endregion

    public class LicenceSatlLinkTableInfo : TableInfo
    {
        #region Infrastructure

        /// <summary>
        /// Shared by every instance and stays null until RuntimeDefinition is first read. Nothing
        /// here clears it, so once it is set, a later change to the current dictionary is not
        /// picked up.
        /// </summary>
        private static SoTable _definition = null;
        public static SoTable RuntimeDefinition
        {
            get
            {
                // The lookup runs only while the cache is null. If the lookup result is null, the
                // lookup simply runs again on the next read.
                if (_definition == null)
                {
                    // The key is the same "LicenceSatlLink" string passed to the base constructor.
                    // Changing one without the other would make the two refer to different names.
                    _definition = QuadaDor.GetCurrent().Dictionary["LicenceSatlLink"];
                }

                return _definition;
            }
        }

      /// <summary>
      /// Sends the instance-level definition to the static cache, so code in the base class that
      /// reads Definition triggers the same lazy lookup.
      /// </summary>
      public override ZenreTix.Data.Dictionary.SoTable Definition
      {
        get { return RuntimeDefinition; ; }
      }

        #endregion

        #region Database fields

        /// <summary>
        /// Each of these starts as null but is replaced in the constructor, because field
        /// initializers run before the constructor body. The properties below therefore return
        /// non-null objects once construction finishes.
        /// </summary>
        private FieldInfo _licenceSatlLinkId					= null;
        private FieldInfo _moduleLicenceId						= null;
        private FieldInfo _satelliteId							= null;
        private FieldInfo _validFrom							= null;
        private FieldInfo _validTo								= null;
        private FieldInfo _licenceNumber                        = null;
        private FieldInfo _comment								= null;
        private FieldInfo _encryptedCheck                       = null;
        private FieldInfo _registered							= null;
        private FieldInfo _registeredAssociateId				= null;
        private FieldInfo _updated								= null;
        private FieldInfo _updatedAssociateId					= null;
        private FieldInfo _updatedCount							= null;


        internal LicenceSatlLinkTableInfo() : base("LicenceSatlLink")
        {
            // Each FieldInfo gets this table as its owner, a FieldDataType and a name string. The
            // string can differ from the property name; for example, LicenceSatlLinkId is built
            // with "LicenceSatlLink_id".
            _licenceSatlLinkId              = new FieldInfo(this, FieldDataType.Integer , "LicenceSatlLink_id");
            _moduleLicenceId                = new FieldInfo(this, FieldDataType.Integer , "moduleLicenceId");
            _satelliteId                    = new FieldInfo(this, FieldDataType.Integer , "satelliteId");
            _validFrom                      = new FieldInfo(this, FieldDataType.DateTime, "validFrom");
            _validTo                        = new FieldInfo(this, FieldDataType.DateTime, "validTo");
            // licenceNumber is declared Long, the id fields Integer and updatedCount Int. These
            // are separate FieldDataType values.
            _licenceNumber                  = new FieldInfo(this, FieldDataType.Long    , "licenceNumber");
            _comment                        = new FieldInfo(this, FieldDataType.String  , "comment");
            _encryptedCheck                 = new FieldInfo(this, FieldDataType.String  , "encryptedCheck");
            // In this table, registered and updated are typed Boolean.
            _registered						= new FieldInfo(this, FieldDataType.Boolean , "registered");
    		_registeredAssociateId			= new FieldInfo(this, FieldDataType.Integer , "registered_associate_id");
    		_updated						= new FieldInfo(this, FieldDataType.Boolean , "updated");
    		_updatedAssociateId				= new FieldInfo(this, FieldDataType.Integer , "updated_associate_id");
    		_updatedCount					= new FieldInfo(this, FieldDataType.Int     , "updatedCount");
        }

        public FieldInfo LicenceSatlLinkId
        {
            get { return _licenceSatlLinkId; }
        }

        public FieldInfo ModuleLicenceId
        {
            get { return _moduleLicenceId; }
        }

        public FieldInfo SatelliteId
        {
            get { return _satelliteId; }
        }

        public FieldInfo ValidFrom
        {
            get { return _validFrom; }
        }

        public FieldInfo ValidTo
        {
            get { return _validTo; }
        }

        public FieldInfo LicenceNumber
        {
            get { return _licenceNumber; }
        }

        public FieldInfo Comment
        {
            get { return _comment; }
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
                // A new array is built on every read, so a caller can change or reorder its copy
                // without affecting other callers. It lists all 13 fields in the order the
                // constructor creates them.
                FieldInfo[] res = new FieldInfo[]{
                    LicenceSatlLinkId					,
                    ModuleLicenceId						,
                    SatelliteId							,
                    ValidFrom							,
                    ValidTo								,
                    LicenceNumber                       ,
                    Comment								,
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
