/*
 * Describes how one field pairs across the CRM and ERP sides: the key, display name and tooltip on
 * each side, two direction flags, visibility flags and three status flags, all carried as a
 * serializable data contract. The properties are plain auto-properties, so no flag is derived from
 * any other member. ToString(prefix) turns the whole object into indented text, one line per
 * member, and ToString() is the same call with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncFieldMapping; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncFieldMapping : Carrier
    {
        /// <summary>
        /// Every member starts at its default: 0, false, null, or the zero value of an enum.
        /// </summary>
        public ErpSyncFieldMapping()
        {
        }

        [DataMember]
        public virtual int ErpFieldId { get; set; }

        [DataMember]
        public virtual string CrmFieldKey { get; set; }

        [DataMember]
        public virtual string CrmDisplayName { get; set; }

        [DataMember]
        public virtual string CrmDisplayTooltip { get; set; }

        [DataMember]
        public virtual string ErpFieldKey { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FieldMetadataType FieldType { get; set; }

        [DataMember]
        public virtual string ErpDisplayName { get; set; }

        [DataMember]
        public virtual string ErpDisplayTooltip { get; set; }

        /// <summary>
        /// SyncToCrm and SyncToErp are independent booleans, so both, one or neither can be true.
        /// This class accepts any of these combinations.
        /// </summary>
        [DataMember]
        public virtual bool SyncToCrm { get; set; }

        [DataMember]
        public virtual bool SyncToErp { get; set; }

        [DataMember]
        public virtual bool ShowInGui { get; set; }

        [DataMember]
        public virtual bool ShowInSearch { get; set; }

        /// <summary>
        /// AlreadyMapped, MissingInERP and MissingInCRM are set only by whoever fills the object.
        /// For example, a null CrmFieldKey does not set MissingInCRM here.
        /// </summary>
        [DataMember]
        public virtual bool AlreadyMapped { get; set; }

        [DataMember]
        public virtual bool MissingInERP { get; set; }

        [DataMember]
        public virtual bool MissingInCRM { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FieldAccess Access { get; set; }

        [DataMember]
        public virtual string ListReference { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Writes 17 lines, one for each member in declaration order. Each line starts with the
        /// prefix and ends in " \n", so a caller can indent a nested dump by passing a longer
        /// prefix.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ErpFieldId = " + this.ErpFieldId.ToString() + " \n");
            // Each string member is null-checked before its ToString call, and a null is written
            // as the word null, so the dump never throws on a missing key or display text.
            if (this.CrmFieldKey != null)
                result.Append(prefix + "CrmFieldKey = " + this.CrmFieldKey.ToString() + " \n");
            else
                result.Append(prefix + "CrmFieldKey = null \n");

            if (this.CrmDisplayName != null)
                result.Append(prefix + "CrmDisplayName = " + this.CrmDisplayName.ToString() + " \n");
            else
                result.Append(prefix + "CrmDisplayName = null \n");

            if (this.CrmDisplayTooltip != null)
                result.Append(prefix + "CrmDisplayTooltip = " + this.CrmDisplayTooltip.ToString() + " \n");
            else
                result.Append(prefix + "CrmDisplayTooltip = null \n");

            if (this.ErpFieldKey != null)
                result.Append(prefix + "ErpFieldKey = " + this.ErpFieldKey.ToString() + " \n");
            else
                result.Append(prefix + "ErpFieldKey = null \n");

            // FieldType is an enum, which is a value type and so never null. It is printed
            // directly, as its member name.
            result.Append(prefix + "FieldType = " + this.FieldType.ToString() + " \n");
            if (this.ErpDisplayName != null)
                result.Append(prefix + "ErpDisplayName = " + this.ErpDisplayName.ToString() + " \n");
            else
                result.Append(prefix + "ErpDisplayName = null \n");

            if (this.ErpDisplayTooltip != null)
                result.Append(prefix + "ErpDisplayTooltip = " + this.ErpDisplayTooltip.ToString() + " \n");
            else
                result.Append(prefix + "ErpDisplayTooltip = null \n");

            // Booleans print as "True" or "False", so a mapping that syncs only toward the CRM
            // side prints "SyncToCrm = True" followed by "SyncToErp = False".
            result.Append(prefix + "SyncToCrm = " + this.SyncToCrm.ToString() + " \n");
            result.Append(prefix + "SyncToErp = " + this.SyncToErp.ToString() + " \n");
            result.Append(prefix + "ShowInGui = " + this.ShowInGui.ToString() + " \n");
            result.Append(prefix + "ShowInSearch = " + this.ShowInSearch.ToString() + " \n");
            result.Append(prefix + "AlreadyMapped = " + this.AlreadyMapped.ToString() + " \n");
            result.Append(prefix + "MissingInERP = " + this.MissingInERP.ToString() + " \n");
            result.Append(prefix + "MissingInCRM = " + this.MissingInCRM.ToString() + " \n");
            result.Append(prefix + "Access = " + this.Access.ToString() + " \n");
            if (this.ListReference != null)
                result.Append(prefix + "ListReference = " + this.ListReference.ToString() + " \n");
            else
                result.Append(prefix + "ListReference = null \n");

            // The returned text keeps the trailing " \n" of the last line; nothing is trimmed.
            return result.ToString();
        }
    }
}
