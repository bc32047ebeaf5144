/*
 * Describes a kind of credential as a serializable data contract: display and internal type text,
 * a description, the ValueControl setting, and the two flags CanCreatePerson and
 * IsUserNameSupported. Credential.ToString nests this type's ToString(prefix) output under its
 * "Type:" header and passes its own prefix plus a tab, so every line written here carries that
 * deeper indent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for CredentialType; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class CredentialType : Carrier
    {
        public CredentialType()
        {
        }

        [DataMember]
        public virtual string DisplayType { get; set; }

        [DataMember]
        public virtual string Type { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.CredentialControlType ValueControl { get; set; }

        [DataMember]
        public virtual bool CanCreatePerson { get; set; }

        [DataMember]
        public virtual bool IsUserNameSupported { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Builds one line per member in declaration order, each ending with a space and a newline.
        /// The three strings print the word null when missing, while ValueControl and the two flags
        /// are converted with no null check.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.DisplayType != null)
                result.Append(prefix + "DisplayType = " + this.DisplayType.ToString() + " \n");
            else
                result.Append(prefix + "DisplayType = null \n");

            if (this.Type != null)
                result.Append(prefix + "Type = " + this.Type.ToString() + " \n");
            else
                result.Append(prefix + "Type = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            result.Append(prefix + "ValueControl = " + this.ValueControl.ToString() + " \n");
            // bool.ToString yields True or False; a freshly constructed instance prints False for
            // both flags, because the empty constructor leaves them at their default.
            result.Append(prefix + "CanCreatePerson = " + this.CanCreatePerson.ToString() + " \n");
            result.Append(prefix + "IsUserNameSupported = " + this.IsUserNameSupported.ToString() + " \n");

            return result.ToString();
        }
    }
}
