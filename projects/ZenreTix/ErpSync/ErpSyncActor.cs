using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.ErpSync
{
    /// <summary>
    /// One actor (company, person, project) as the sync engine moves it between a CRM and an ERP connection:
    /// the connection that owns it, the internal key that links it across connections, its CRM record (and
    /// parent), its field values and, for an actor read from an ERP connector, the actor as the connector gave it.
    /// </summary>
    public class ErpSyncActor
    {
        public ErpSyncActor()
        {
            FieldValues = new ErpSyncActorFieldCollection();
        }

        public Guid OwnerConnectionID { get; set; }

        public int ErpInternalKeyId { get; set; }

        public int CrmRecordId { get; set; }

        public int CrmTableId { get; set; }

        public int ParentCrmRecordId { get; set; }

        public int ParentCrmTableId { get; set; }

        /// <summary>
        /// Last change, in the culture-independent "s" format, so timestamps compare as strings.
        /// </summary>
        public string LastModified { get; set; }

        public ErpSyncActorFieldCollection FieldValues { get; set; }

        public ErpActor OriginErpActor { get; set; }
    }

    /// <summary>
    /// One field of an <see cref="ErpSyncActor"/>: its keys on the ERP and the CRM side, how it syncs and its
    /// value, encoded as <see cref="CultureDataFormatter"/> writes it (list fields carry the list item too).
    /// </summary>
    public class ErpSyncActorField
    {
        public int ErpFieldId { get; set; }

        public string ErpFieldKey { get; set; }

        public string CrmFieldKey { get; set; }

        public bool SyncToCrm { get; set; }

        public bool SyncToErp { get; set; }

        public bool ShowInGui { get; set; }

        public bool ShowInSearch { get; set; }

        public string ListReference { get; set; }

        public int CrmListItemId { get; set; }

        public FieldMetadataInfo FieldInfo { get; set; }

        public string FieldValue { get; set; }

        /// <summary>
        /// The value decoded to its type (an encoded number, date or boolean gives that type).
        /// </summary>
        public object TypedFieldValue
        {
            get { return string.IsNullOrEmpty(FieldValue) ? null : CultureDataFormatter.ParseEncoded(FieldValue); }
        }

        public void SetFieldValue(string value, FieldMetadataInfo fieldInfo)
        {
            FieldInfo = fieldInfo;
            FieldValue = value;
        }
    }

    /// <summary>
    /// The fields of an <see cref="ErpSyncActor"/>, found by their CRM or ERP key.
    /// </summary>
    public class ErpSyncActorFieldCollection : List<ErpSyncActorField>
    {
        public ErpSyncActorField GetByCrmFieldKey(string crmFieldKey)
        {
            return Find(f => f != null && string.Equals(f.CrmFieldKey, crmFieldKey, StringComparison.OrdinalIgnoreCase));
        }

        public ErpSyncActorField GetByErpFieldKey(string erpFieldKey)
        {
            return Find(f => f != null && string.Equals(f.ErpFieldKey, erpFieldKey, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>
        /// The fields that are mapped to a CRM field.
        /// </summary>
        public IEnumerable<ErpSyncActorField> MappedFields
        {
            get { return this.Where(f => f != null && !string.IsNullOrWhiteSpace(f.CrmFieldKey)); }
        }
    }
}
