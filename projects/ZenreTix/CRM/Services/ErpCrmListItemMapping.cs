/*
 * Pairs one ERP list item, given by string id and name, with the CRM list item it corresponds to,
 * as a data contract used inside ErpConnectionListMapping. ToString(prefix) prints the two strings
 * inline and prints the CRM item through its own ToString one tab deeper.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpCrmListItemMapping; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpCrmListItemMapping : Carrier
    {
        public ErpCrmListItemMapping()
        {
        }

        /// <summary>
        /// The ERP side keys items by string rather than int, so ids of any format pass through
        /// this class unchanged.
        /// </summary>
        [DataMember]
        public virtual string ErpListItemId { get; set; }

        [DataMember]
        public virtual string ErpListItemName { get; set; }

        [DataMember]
        public virtual MDOListItem CrmListItem { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.ErpListItemId != null)
                result.Append(prefix + "ErpListItemId = " + this.ErpListItemId.ToString() + " \n");
            else
                result.Append(prefix + "ErpListItemId = null \n");

            if (this.ErpListItemName != null)
                result.Append(prefix + "ErpListItemName = " + this.ErpListItemName.ToString() + " \n");
            else
                result.Append(prefix + "ErpListItemName = null \n");

            // The "CrmListItem: " header is written only when the item exists; otherwise a single
            // "CrmListItem = null" line replaces both the header and the body.
            if (this.CrmListItem != null)
            {
                result.Append(prefix + "CrmListItem: \n");
                result.Append(this.CrmListItem.ToString(prefix + "\t"));
            }
            else
                result.Append(prefix + "CrmListItem = null \n");

            return result.ToString();
        }
    }
}
