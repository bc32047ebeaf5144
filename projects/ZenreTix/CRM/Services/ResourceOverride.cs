/*
 * Carries one resource name, its value, a culture and an active flag across the service boundary.
 * Only the DataMember properties go through a data-contract serializer, and the ToString overloads
 * list all four as prefixed lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ResourceOverride; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ResourceOverride : Carrier
    {
        public ResourceOverride()
        {
        }

        [DataMember]
        public virtual string ResourceName { get; set; }

        [DataMember]
        public virtual string ResourceValue { get; set; }

        [DataMember]
        public virtual string Culture { get; set; }

        /// <summary>
        /// IsActive defaults to false, so a newly constructed override is inactive until set.
        /// </summary>
        [DataMember]
        public virtual bool IsActive { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.ResourceName != null)
                result.Append(prefix + "ResourceName = " + this.ResourceName.ToString() + " \n");
            else
                result.Append(prefix + "ResourceName = null \n");

            if (this.ResourceValue != null)
                result.Append(prefix + "ResourceValue = " + this.ResourceValue.ToString() + " \n");
            else
                result.Append(prefix + "ResourceValue = null \n");

            if (this.Culture != null)
                result.Append(prefix + "Culture = " + this.Culture.ToString() + " \n");
            else
                result.Append(prefix + "Culture = null \n");

            // bool.ToString prints True or False with a capital letter. The three strings before
            // it print the word null when unset.
            result.Append(prefix + "IsActive = " + this.IsActive.ToString() + " \n");

            return result.ToString();
        }
    }
}
