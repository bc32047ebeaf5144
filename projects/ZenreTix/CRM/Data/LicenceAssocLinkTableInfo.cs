/*
 * Supplies column descriptors for the LicenceAssocLink table. The table links a module licence id
 * to an assoc id and holds a validity range, a licence number, a comment, an encrypted check
 * string, and registered and updated columns. As in the other table infos, the SoTable definition
 * is resolved from the current QuadaDor dictionary on first access and cached for all instances.
 * Each instance builds its own FieldInfo objects in the constructor. Query code reads the typed
 * properties or enumerates All.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

#pragma warning disable 1591

namespace ZenreTix.CRM.Data
{
    public class LicenceAssocLinkTableInfo : TableInfo
    {
        /// <summary>
        /// Shared by every instance; filled once and never refreshed.
        /// </summary>
        private static SoTable _definition = null;
        public static new SoTable RuntimeDefinition
        {
            get
            {
                if (_definition == null)
                {
                    _definition = ZenreTix.Data.QuadaDor.GetCurrent().Dictionary["LicenceAssocLink"];
                }
                return _definition;
            }
        }
        public override SoTable Definition
        {
            get { return RuntimeDefinition; }
        }

        private FieldInfo _licenceAssocLinkId = null;
        private FieldInfo _moduleLicenceId = null;
        private FieldInfo _assocId = null;
        private FieldInfo _validFrom = null;
        private FieldInfo _validTo = null;
        private FieldInfo _licenceNumber = null;
        private FieldInfo _comment = null;
        private FieldInfo _encryptedCheck = null;
        private FieldInfo _registered = null;
        private FieldInfo _registeredAssociateId = null;
        private FieldInfo _updated = null;
        private FieldInfo _updatedAssociateId = null;
        private FieldInfo _updatedCount = null;


        /// <summary>
        /// The name strings mix camelCase (moduleLicenceId, assocId, validFrom) with underscore
        /// names for the registered and updated columns; they are independent of the property
        /// names.
        /// </summary>
        internal LicenceAssocLinkTableInfo()
            : base ("LicenceAssocLink")
        {
                _licenceAssocLinkId = new FieldInfo(this, FieldDataType.Int32, "LicenceAssocLink_id");
                _moduleLicenceId = new FieldInfo(this, FieldDataType.Int32, "moduleLicenceId");
                _assocId = new FieldInfo(this, FieldDataType.Int32, "assocId");
                // validFrom and validTo use Date rather than DateTime, unlike registered and
                // updated.
                _validFrom = new FieldInfo(this, FieldDataType.Date, "validFrom");
                _validTo = new FieldInfo(this, FieldDataType.Date, "validTo");
                // licenceNumber is the only Int64 column in this table.
                _licenceNumber = new FieldInfo(this, FieldDataType.Int64, "licenceNumber");
                _comment = new FieldInfo(this, FieldDataType.String, "comment");
                _encryptedCheck = new FieldInfo(this, FieldDataType.String, "encryptedCheck");
                _registered = new FieldInfo(this, FieldDataType.DateTime, "registered");
                _registeredAssociateId = new FieldInfo(this, FieldDataType.Int32, "registered_associate_id");
                _updated = new FieldInfo(this, FieldDataType.DateTime, "updated");
                _updatedAssociateId = new FieldInfo(this, FieldDataType.Int32, "updated_associate_id");
                _updatedCount = new FieldInfo(this, FieldDataType.UInt16, "updatedCount");
        }


        public FieldInfo LicenceAssocLinkId
        {
            get { return _licenceAssocLinkId; }
        }
        public FieldInfo ModuleLicenceId
        {
            get { return _moduleLicenceId; }
        }
        public FieldInfo AssocId
        {
            get { return _assocId; }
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


        /// <summary>
        /// Returns a new 13-element array in declaration order on every read.
        /// </summary>
        public override FieldInfo[] All
        {
            get
            {
                FieldInfo[] allFields = new FieldInfo[] {
                LicenceAssocLinkId,
                ModuleLicenceId,
                AssocId,
                ValidFrom,
                ValidTo,
                LicenceNumber,
                Comment,
                EncryptedCheck,
                Registered,
                RegisteredAssociateId,
                Updated,
                UpdatedAssociateId,
                UpdatedCount};
                return allFields;
            }
        }
    }
}
