/*
 * Serializable data contract for a privacy statement: an id, a name and a description. It also
 * produces a line-per-member dump, in which the strings are null-checked and the id prints
 * directly. ToString() returns the same dump with no indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for PrivacyStatement; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class PrivacyStatement : Carrier
    {
        public PrivacyStatement()
        {
        }

        [DataMember]
        public virtual int PrivacyStatementId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        public override string ToString()
        {
            // An empty prefix makes this equal to ToString("").
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Trace: with PrivacyStatementId 4, Name "Std", Description null and prefix "", the
            // dump is "PrivacyStatementId = 4 \nName = Std \nDescription = null \n".
            result.Append(prefix + "PrivacyStatementId = " + this.PrivacyStatementId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            // Description prints as given. Any line breaks inside it split the one-line-per-member
            // layout, so the dump is not safe to parse back line by line.
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            return result.ToString();
        }
    }
}
