/*
 * Maps one CRM list, given as an MDOListItem, to an ERP list name. It holds per-item mappings that
 * pair ERP list items with CRM list items, plus the ERP actor type name and field id the mapping
 * applies to. ToString(prefix) nests the CRM list and each item mapping under deeper prefixes, so
 * a full dump reads as an indented tree.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpConnectionListMapping; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpConnectionListMapping : Carrier
    {
        public ErpConnectionListMapping()
        {
        }

        [DataMember]
        public virtual MDOListItem CrmList { get; set; }

        [DataMember]
        public virtual string ErpListName { get; set; }

        [DataMember]
        public virtual ErpCrmListItemMapping[] ErpCrmListItemMappings { get; set; }

        [DataMember]
        public virtual string ErpActorTypeName { get; set; }

        [DataMember]
        public virtual int ErpFieldId { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // A single nested object gets a header line and prints with the prefix plus one tab,
            // while array elements below use two spaces plus a tab. Because the two indents
            // differ, CrmList and the item mappings line up at different depths.
            if (this.CrmList != null)
            {
                result.Append(prefix + "CrmList: \n");
                result.Append(this.CrmList.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CrmList = null \n");

            if (this.ErpListName != null)
                result.Append(prefix + "ErpListName = " + this.ErpListName.ToString() + " \n");
            else
                result.Append(prefix + "ErpListName = null \n");

            if (this.ErpCrmListItemMappings != null)
            {
                result.Append(prefix + "ErpCrmListItemMappings (Length = " + this.ErpCrmListItemMappings.Length.ToString() + "): \n");
                for (int i = 0; i < this.ErpCrmListItemMappings.Length; i++)
                {
                    result.Append(prefix + "  ErpCrmListItemMappings[" + i.ToString() + "]: \n");
                    // A null mapping inside the array prints only its header line.
                    if (this.ErpCrmListItemMappings[i] != null)
                        result.Append(this.ErpCrmListItemMappings[i].ToString(prefix + "  \t"));
                }
            }
            else
                result.Append(prefix + "ErpCrmListItemMappings = null \n");

            if (this.ErpActorTypeName != null)
                result.Append(prefix + "ErpActorTypeName = " + this.ErpActorTypeName.ToString() + " \n");
            else
                result.Append(prefix + "ErpActorTypeName = null \n");

            // ErpFieldId is an int, so 0 appears when it was never set.
            result.Append(prefix + "ErpFieldId = " + this.ErpFieldId.ToString() + " \n");

            return result.ToString();
        }
    }
}
