/*
 * Carries one field's value as a serializable data contract: its display name, its CRM field key,
 * a raw value, a display value and two direction flags. ToString(prefix) writes one prefixed line
 * for each member, in declaration order, and ToString() calls it with an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncFieldValue; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncFieldValue : Carrier
    {
        public ErpSyncFieldValue()
        {
        }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string CrmFieldKey { get; set; }

        /// <summary>
        /// Value and DisplayValue are separate strings, and nothing here ties one to the other.
        /// Either one can be null while the other is set.
        /// </summary>
        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string DisplayValue { get; set; }

        /// <summary>
        /// The two flags are independent, so any combination of true and false is kept as given.
        /// </summary>
        [DataMember]
        public virtual bool SyncToCrm { get; set; }

        [DataMember]
        public virtual bool SyncToErp { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// With prefix "  " and DisplayName null, the first line is "  DisplayName = null \n". Null
        /// strings print as the word null and are never dereferenced.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            if (this.CrmFieldKey != null)
                result.Append(prefix + "CrmFieldKey = " + this.CrmFieldKey.ToString() + " \n");
            else
                result.Append(prefix + "CrmFieldKey = null \n");

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.DisplayValue != null)
                result.Append(prefix + "DisplayValue = " + this.DisplayValue.ToString() + " \n");
            else
                result.Append(prefix + "DisplayValue = null \n");

            result.Append(prefix + "SyncToCrm = " + this.SyncToCrm.ToString() + " \n");
            result.Append(prefix + "SyncToErp = " + this.SyncToErp.ToString() + " \n");

            return result.ToString();
        }
    }
}
