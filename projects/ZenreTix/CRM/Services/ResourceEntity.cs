/*
 * Carries a resource with its ResourceId, Name, Rank and Tooltip, Deleted and IsLocation flags,
 * and a LocationAddress, and formats it as text. ToString() calls ToString(prefix) with an empty
 * prefix, so both give the same lines.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ResourceEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ResourceEntity : Carrier
    {
        public ResourceEntity()
        {
        }

        [DataMember]
        public virtual int ResourceId { get; set; }

        [DataMember]
        public virtual string Name { get; set; }

        [DataMember]
        public virtual short Rank { get; set; }

        [DataMember]
        public virtual string Tooltip { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        /// <summary>
        /// IsLocation and LocationAddress are independent. The class neither requires an address
        /// when IsLocation is true nor clears it when it is false.
        /// </summary>
        [DataMember]
        public virtual bool IsLocation { get; set; }

        [DataMember]
        public virtual string LocationAddress { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Prints in declaration order, interleaving unconditional value-type lines with
        /// null-checked strings. A resource with Name "Room", Rank 2 and an unset id, at an empty
        /// prefix, starts "ResourceId = 0 \nName = Room \nRank = 2 \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ResourceId = " + this.ResourceId.ToString() + " \n");
            if (this.Name != null)
                result.Append(prefix + "Name = " + this.Name.ToString() + " \n");
            else
                result.Append(prefix + "Name = null \n");

            result.Append(prefix + "Rank = " + this.Rank.ToString() + " \n");
            if (this.Tooltip != null)
                result.Append(prefix + "Tooltip = " + this.Tooltip.ToString() + " \n");
            else
                result.Append(prefix + "Tooltip = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "IsLocation = " + this.IsLocation.ToString() + " \n");
            if (this.LocationAddress != null)
                result.Append(prefix + "LocationAddress = " + this.LocationAddress.ToString() + " \n");
            else
                result.Append(prefix + "LocationAddress = null \n");

            return result.ToString();
        }
    }
}
