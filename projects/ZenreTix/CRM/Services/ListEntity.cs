/*
 * Holds an id, a name, a tooltip, a rank, a type string and several flags as a serializable data
 * contract. ToString(prefix) writes all ten members in declaration order, one line each with the
 * caller's prefix, so a parent object can nest this dump by passing a longer prefix.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ListEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ListEntity : Carrier
    {
        public ListEntity()
        {
        }

        [DataMember]
        public virtual int Id { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// Rank is a short, so it holds values from -32768 to 32767.
        /// </summary>
        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual bool IsCustomList { get; set; }

        [DataMember]
        public virtual bool IsMDOList { get; set; }

        [DataMember]
        public virtual bool UseGroupsAndHeadings { get; set; }

        [DataMember]
        public virtual string ListType { get; set; }

        [DataMember]
        public virtual bool InUseByUserDefinedFields { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Only Name, Tooltip and ListType are references that can print as null. The other
            // seven members are value types that always print: unset numbers show as 0 and unset
            // flags as False.
            result.Append(prefix + "Id = " + this.Id.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            result.Append(prefix + "IsCustomList = " + this.IsCustomList.ToString() + " \n");
            result.Append(prefix + "IsMDOList = " + this.IsMDOList.ToString() + " \n");
            result.Append(prefix + "UseGroupsAndHeadings = " + this.UseGroupsAndHeadings.ToString() + " \n");
            if (this.ListType != null)
                result.Append(prefix + "ListType = " + this.ListType.ToString() + " \n");
            else
                result.Append(prefix + "ListType = null \n");

            // The dump always ends with this flag's line. Each line is closed by a space and "\n",
            // whatever the platform's newline is.
            result.Append(prefix + "InUseByUserDefinedFields = " + this.InUseByUserDefinedFields.ToString() + " \n");

            return result.ToString();
        }
    }
}
