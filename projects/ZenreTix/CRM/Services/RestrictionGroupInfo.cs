/*
 * Groups an array of ArchiveRestrictionInfo under a Name, Description and Rank, and renders the
 * group as text.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RestrictionGroupInfo; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RestrictionGroupInfo : Carrier
    {
        public RestrictionGroupInfo()
        {
        }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Description { get; set; }

        [DataMember]
        public virtual int Rank { get; set; }

        /// <summary>
        /// May be null, empty or hold null entries; the dump covers all three cases.
        /// </summary>
        [DataMember]
        public virtual ZenreTix.CRM.ArchiveLists.ArchiveRestrictionInfo[] Restrictions { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Description != null)
                result.Append(prefix + "Description = " + this.Description.ToString() + " \n");
            else
                result.Append(prefix + "Description = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            // Each restriction is appended through string concatenation, which calls its
            // ToString() and turns a null entry into an empty string, so a null element shows as
            // "Restrictions[1] =  \n". Elements print inline on their index line instead of as
            // tab-indented nested blocks. Three restrictions give a "(Length = 3)" header followed
            // by lines [0] to [2].
            if (this.Restrictions != null)
            {
                result.Append(prefix + "Restrictions (Length = " + this.Restrictions.Length.ToString() + "): \n");
                for (int i = 0; i < this.Restrictions.Length; i++)
                    result.Append(prefix + "  Restrictions[" + i.ToString() + "] = " + this.Restrictions[i] + " \n");
            }
            else
                result.Append(prefix + "Restrictions = null \n");

            return result.ToString();
        }
    }
}
