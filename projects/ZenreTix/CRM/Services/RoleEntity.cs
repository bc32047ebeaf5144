/*
 * Carries a role record: RoleId, Name, Tooltip, a RoleType, short-typed Deleted and UseCategories,
 * Rank, creation and update timestamps with the Associate set for each, and DataRights.
 * ToString(prefix) writes scalars on single lines. It hands the Associate and DataRights members
 * to their own ToString(prefix) one tab deeper, so a dump contains nested blocks for CreatedBy,
 * UpdatedBy and DataRights.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for RoleEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class RoleEntity : Carrier
    {
        public RoleEntity()
        {
        }

        [DataMember]
        public virtual int RoleId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.RoleType RoleType { get; set; }

        /// <summary>
        /// Deleted and UseCategories are shorts rather than bools, so they print as numbers instead
        /// of True or False.
        /// </summary>
        [DataMember]
        public virtual short Deleted { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        /// <summary>
        /// Created and Updated are DateTime values and always print, in the current culture's
        /// format. An unset timestamp prints DateTime.MinValue.
        /// </summary>
        [DataMember]
        public virtual DateTime Created { get; set; }

        [DataMember]
        public virtual short UseCategories { get; set; }

        [DataMember]
        public virtual Associate CreatedBy { get; set; }

        [DataMember]
        public virtual DateTime Updated { get; set; }

        [DataMember]
        public virtual Associate UpdatedBy { get; set; }

        [DataMember]
        public virtual DataRights DataRights { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "RoleId = " + this.RoleId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "RoleType = " + this.RoleType.ToString() + " \n");
            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "Created = " + this.Created.ToString() + " \n");
            result.Append(prefix + "UseCategories = " + this.UseCategories.ToString() + " \n");
            // CreatedBy and UpdatedBy are handled alike: either a header line followed by the
            // associate's own lines indented one more tab, or a single "= null" line. With an
            // empty prefix, the associate's lines start with "\t".
            if (this.CreatedBy != null)
            {
                result.Append(prefix + "CreatedBy: \n");
                result.Append(this.CreatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CreatedBy = null \n");

            result.Append(prefix + "Updated = " + this.Updated.ToString() + " \n");
            if (this.UpdatedBy != null)
            {
                result.Append(prefix + "UpdatedBy: \n");
                result.Append(this.UpdatedBy.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "UpdatedBy = null \n");

            // DataRights is nested the same way and comes last, so its block ends the dump.
            if (this.DataRights != null)
            {
                result.Append(prefix + "DataRights: \n");
                result.Append(this.DataRights.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "DataRights = null \n");

            return result.ToString();
        }
    }
}
