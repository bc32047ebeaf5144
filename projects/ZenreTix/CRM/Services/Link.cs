/*
 * Holds an entity name, two integer ids, a description and extra info as a serializable data
 * contract. ToString(prefix) writes the five members in declaration order, one prefixed line each,
 * so a caller can nest the dump by passing a longer prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for Link; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class Link : Carrier
    {
        public Link()
        {
        }

        [DataMember]
        public virtual string EntityName { get; set; }

        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual string ExtraInfo { get; set; }

        [DataMember]
        public virtual int LinkId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.EntityName != null)
                result.Append(prefix + "EntityName = " + this.EntityName.ToString() + " \n");
            else
                result.Append(prefix + "EntityName = null \n");

            // The integer ids are value types and always print, so an unset Id shows as 0 rather
            // than null. The string members print null when unset.
            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            if (this.ExtraInfo != null)
                result.Append(prefix + "ExtraInfo = " + this.ExtraInfo.ToString() + " \n");
            else
                result.Append(prefix + "ExtraInfo = null \n");

            // For example, with prefix "" and LinkId 7, this appends "LinkId = 7 \n", which is
            // always the last line of the dump.
            result.Append(prefix + "LinkId = " + this.LinkId.ToString() + " \n");

            return result.ToString();
        }
    }
}
