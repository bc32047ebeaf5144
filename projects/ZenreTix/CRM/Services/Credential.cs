/*
 * Carries one credential across the service boundary: a CredentialType describing its kind, plus
 * the raw Value and a DisplayValue. The DataContract and DataMember attributes make these three
 * properties the serialized members. ToString(prefix) renders them as indented "Name = value"
 * lines and hands the Type block to CredentialType.ToString with one more tab.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Credential; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Credential : Carrier
    {
        public Credential()
        {
        }

        [DataMember]
        public virtual CredentialType Type { get; set; }

        [DataMember]
        public virtual string Value { get; set; }

        [DataMember]
        public virtual string DisplayValue { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // A set Type prints a "Type:" header line, then its own lines indented one tab deeper;
            // with prefix "" its DisplayType line therefore starts with a tab.
            if (this.Type != null)
            {
                result.Append(prefix + "Type: \n");
                result.Append(this.Type.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "Type = null \n");

            if (this.Value != null)
                result.Append(prefix + "Value = " + this.Value.ToString() + " \n");
            else
                result.Append(prefix + "Value = null \n");

            if (this.DisplayValue != null)
                result.Append(prefix + "DisplayValue = " + this.DisplayValue.ToString() + " \n");
            else
                result.Append(prefix + "DisplayValue = null \n");

            return result.ToString();
        }
    }
}
