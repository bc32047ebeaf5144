/*
 * Groups all list mappings of one ERP connection, identified by id and name, into a single data
 * contract, so a caller can pass them at once. ToString(prefix) prints the mappings first, each
 * through ErpConnectionListMapping.ToString with a deeper prefix, and the connection id and name
 * after them.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpConnectionListMappingContainer; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpConnectionListMappingContainer : Carrier
    {
        public ErpConnectionListMappingContainer()
        {
        }

        [DataMember]
        public virtual ErpConnectionListMapping[] ErpListItemMappings { get; set; }

        [DataMember]
        public virtual int ErpConnectionId { get; set; }

        [DataMember]
        public virtual string ErpConnectionName { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // Indents add up with depth. A mapping's CrmList printed from here starts with prefix
            // + "  \t" + "\t", and its item mappings start with prefix + "  \t" + "  \t".
            if (this.ErpListItemMappings != null)
            {
                result.Append(prefix + "ErpListItemMappings (Length = " + this.ErpListItemMappings.Length.ToString() + "): \n");
                for (int i = 0; i < this.ErpListItemMappings.Length; i++)
                {
                    result.Append(prefix + "  ErpListItemMappings[" + i.ToString() + "]: \n");
                    // A null entry prints only its header.
                    if (this.ErpListItemMappings[i] != null)
                        result.Append(this.ErpListItemMappings[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ErpListItemMappings = null \n");

            result.Append(prefix + "ErpConnectionId = " + this.ErpConnectionId.ToString() + " \n");
            if (this.ErpConnectionName != null)
                result.Append(prefix + "ErpConnectionName = " + this.ErpConnectionName.ToString() + " \n");
            else
                result.Append(prefix + "ErpConnectionName = null \n");

            return result.ToString();
        }
    }
}
