/*
 * Describes how one ERP actor type maps to a CRM actor type on a given connection, with an active
 * flag and a list of ErpSyncFieldMapping entries. ToString(prefix) prints the id and the flag,
 * then each field mapping indented under its index, and the two actor types last.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncActorTypeMapping; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncActorTypeMapping : Carrier
    {
        public ErpSyncActorTypeMapping()
        {
        }

        [DataMember]
        public virtual int ErpConnectionId { get; set; }

        [DataMember]
        public virtual bool IsActive { get; set; }

        /// <summary>
        /// Each element is printed through ErpSyncFieldMapping.ToString(prefix + "  \t"), so that
        /// type must keep the prefixed overload.
        /// </summary>
        [DataMember]
        public virtual ErpSyncFieldMapping[] FieldMappings { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.ErpActorType ActorTypeErp { get; set; }

        [DataMember]
        public virtual ZenreTix.Data.CrmActorType ActorTypeCrm { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ErpConnectionId = " + this.ErpConnectionId.ToString() + " \n");
            result.Append(prefix + "IsActive = " + this.IsActive.ToString() + " \n");
            // With an empty prefix and two mappings, the dump shows "FieldMappings (Length = 2):
            // ", then "  FieldMappings[0]: " followed by the first mapping's lines, each starting
            // with "  \t", then the same for index 1. A null entry leaves only its header.
            if (this.FieldMappings != null)
            {
                result.Append(prefix + "FieldMappings (Length = " + this.FieldMappings.Length.ToString() + "): \n");
                for (int i = 0; i < this.FieldMappings.Length; i++)
                {
                    result.Append(prefix + "  FieldMappings[" + i.ToString() + "]: \n");
                    if (this.FieldMappings[i] != null)
                        result.Append(this.FieldMappings[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "FieldMappings = null \n");

            result.Append(prefix + "ActorTypeErp = " + this.ActorTypeErp.ToString() + " \n");
            result.Append(prefix + "ActorTypeCrm = " + this.ActorTypeCrm.ToString() + " \n");

            return result.ToString();
        }
    }
}
