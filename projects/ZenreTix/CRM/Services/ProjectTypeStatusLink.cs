/*
 * Pairs two ids with a name and tooltip for each of them and serializes all of these as data
 * members. ToString(prefix) prints the link id and then the type group and the status group, each
 * group as an id followed by its two strings, one prefixed line per member. ToString() supplies an
 * empty prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ProjectTypeStatusLink; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ProjectTypeStatusLink : Carrier
    {
        public ProjectTypeStatusLink()
        {
        }

        [DataMember]
        public virtual int ProjectTypeStatusLinkId { get; set; }

        /// <summary>
        /// The two ids and the four strings are independent properties, and no code here keeps a
        /// name in step with its id.
        /// </summary>
        [DataMember]
        public virtual int ProjTypeId { get; set; }

        [DataMember]
        public virtual string ProjTypeName { get; set; }

        [DataMember]
        public virtual string ProjTypeTooltip { get; set; }

        [DataMember]
        public virtual int ProjStatusId { get; set; }

        [DataMember]
        public virtual string ProjStatusName { get; set; }

        [DataMember]
        public virtual string ProjStatusTooltip { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Int members are printed directly and show 0 when unset. Every string goes through a
            // null check, so a freshly constructed link prints three zero ids and four "= null"
            // lines.
            result.Append(prefix + "ProjectTypeStatusLinkId = " + this.ProjectTypeStatusLinkId.ToString() + " \n");
            result.Append(prefix + "ProjTypeId = " + this.ProjTypeId.ToString() + " \n");
            if (this.ProjTypeName != null)
                result.Append(prefix + "ProjTypeName = " + this.ProjTypeName.ToString() + " \n");
            else
                result.Append(prefix + "ProjTypeName = null \n");

            if (this.ProjTypeTooltip != null)
                result.Append(prefix + "ProjTypeTooltip = " + this.ProjTypeTooltip.ToString() + " \n");
            else
                result.Append(prefix + "ProjTypeTooltip = null \n");

            result.Append(prefix + "ProjStatusId = " + this.ProjStatusId.ToString() + " \n");
            if (this.ProjStatusName != null)
                result.Append(prefix + "ProjStatusName = " + this.ProjStatusName.ToString() + " \n");
            else
                result.Append(prefix + "ProjStatusName = null \n");

            if (this.ProjStatusTooltip != null)
                result.Append(prefix + "ProjStatusTooltip = " + this.ProjStatusTooltip.ToString() + " \n");
            else
                result.Append(prefix + "ProjStatusTooltip = null \n");

            return result.ToString();
        }
    }
}
