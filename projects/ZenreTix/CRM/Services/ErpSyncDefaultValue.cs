/*
 * Holds one ERP field's default-value settings as a serializable data contract and can render them
 * as a text dump with one line per member. Only the [DataMember] properties are part of the
 * contract. Each one is an independent auto-property with no validation, so nulls, an ErpFieldId
 * of 0 and any mix of flags are kept exactly as set. ToString() forwards to ToString(prefix) with
 * an empty prefix, and that method writes the members in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncDefaultValue; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncDefaultValue : Carrier
    {
        /// <summary>
        /// Leaves every member at its type default: 0 for the numbers, false for the flags, null
        /// for the strings and the zero value for the enums.
        /// </summary>
        public ErpSyncDefaultValue()
        {
        }

        [DataMember]
        public virtual int ErpFieldId { get; set; }

        [DataMember]
        public virtual string DefaultValue { get; set; }

        /// <summary>
        /// The flag and FirstSyncDefaultValue are stored separately, and nothing here keeps them
        /// consistent, so a true flag with a null value is kept and printed as set.
        /// </summary>
        [DataMember]
        public virtual bool HasFirstSyncDefaultValue { get; set; }

        [DataMember]
        public virtual string FirstSyncDefaultValue { get; set; }

        [DataMember]
        public virtual bool PromptUser { get; set; }

        [DataMember]
        public virtual bool Mandatory { get; set; }

        [DataMember]
        public virtual string ErpFieldKey { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FieldMetadataType FieldType { get; set; }

        [DataMember]
        public virtual string ListName { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.FieldAccess Access { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Each member becomes one line made of the prefix, the name, " = ", the value, a space and
        /// a newline. With prefix "&gt; " and ErpFieldId 12, the first line is "&gt; ErpFieldId =
        /// 12 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ErpFieldId = " + this.ErpFieldId.ToString() + " \n");
            // String members are checked first because calling ToString on a null string would
            // throw a NullReferenceException. A null prints as the word null instead.
            if (this.DefaultValue != null)
                result.Append(prefix + "DefaultValue = " + this.DefaultValue.ToString() + " \n");
            else
                result.Append(prefix + "DefaultValue = null \n");

            result.Append(prefix + "HasFirstSyncDefaultValue = " + this.HasFirstSyncDefaultValue.ToString() + " \n");
            if (this.FirstSyncDefaultValue != null)
                result.Append(prefix + "FirstSyncDefaultValue = " + this.FirstSyncDefaultValue.ToString() + " \n");
            else
                result.Append(prefix + "FirstSyncDefaultValue = null \n");

            result.Append(prefix + "PromptUser = " + this.PromptUser.ToString() + " \n");
            result.Append(prefix + "Mandatory = " + this.Mandatory.ToString() + " \n");
            if (this.ErpFieldKey != null)
                result.Append(prefix + "ErpFieldKey = " + this.ErpFieldKey.ToString() + " \n");
            else
                result.Append(prefix + "ErpFieldKey = null \n");

            // Enum values print their member name, or their number when the value matches no named
            // member.
            result.Append(prefix + "FieldType = " + this.FieldType.ToString() + " \n");
            if (this.ListName != null)
                result.Append(prefix + "ListName = " + this.ListName.ToString() + " \n");
            else
                result.Append(prefix + "ListName = null \n");

            result.Append(prefix + "Access = " + this.Access.ToString() + " \n");

            return result.ToString();
        }
    }
}
