/*
 * Serializable wire type for one duplicate match: the name and display name of the rule that
 * matched, plus the matched entry's primary key, name and identifier, all as strings. ToString
 * lists the five strings in declaration order, one per line, printing null for unset ones; the
 * parameterless overload uses an empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for DuplicateEntry; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class DuplicateEntry : Carrier
    {
        public DuplicateEntry()
        {
        }

        [DataMember]
        public virtual string RuleName { get; set; }

        /// <summary>
        /// SoPrimaryKey is a string, so the key is carried as text and is not parsed or validated
        /// here.
        /// </summary>
        [DataMember]
        public virtual string SoPrimaryKey { get; set; }

        [DataMember]
        public virtual string EntryName { get; set; }

        [DataMember]
        public virtual string EntryIdentifier { get; set; }

        [DataMember]
        public virtual string RuleDisplayName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Every member is a string, so each goes through the same null check; an instance with
            // nothing set prints five lines ending in "= null".
            if (this.RuleName != null)
                result.Append(prefix + "RuleName = " + this.RuleName.ToString() + " \n");
            else
                result.Append(prefix + "RuleName = null \n");

            if (this.SoPrimaryKey != null)
                result.Append(prefix + "SoPrimaryKey = " + this.SoPrimaryKey.ToString() + " \n");
            else
                result.Append(prefix + "SoPrimaryKey = null \n");

            if (this.EntryName != null)
                result.Append(prefix + "EntryName = " + this.EntryName.ToString() + " \n");
            else
                result.Append(prefix + "EntryName = null \n");

            if (this.EntryIdentifier != null)
                result.Append(prefix + "EntryIdentifier = " + this.EntryIdentifier.ToString() + " \n");
            else
                result.Append(prefix + "EntryIdentifier = null \n");

            if (this.RuleDisplayName != null)
                result.Append(prefix + "RuleDisplayName = " + this.RuleDisplayName.ToString() + " \n");
            else
                result.Append(prefix + "RuleDisplayName = null \n");

            return result.ToString();
        }
    }
}
