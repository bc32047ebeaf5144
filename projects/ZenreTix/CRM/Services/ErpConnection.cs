/*
 * Describes one ERP connection as a data contract. It holds two int ids, display text, active and
 * deleted flags, a string connection id, the latest timestamp as text and a StringDictionary of
 * configuration fields. It also records who may use the connection: everyone through AllAccess, or
 * the listed user-group and associate ids. ToString(prefix) writes each member on one line and
 * expands both id arrays element by element, so a dump shows the full access lists.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpConnection; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpConnection : Carrier
    {
        public ErpConnection()
        {
        }

        [DataMember]
        public virtual int ErpConnectionId { get; set; }

        [DataMember]
        public virtual int ErpConnectorId { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        [DataMember]
        public virtual string DisplayDescription { get; set; }

        [DataMember]
        public virtual bool Active { get; set; }

        [DataMember]
        public virtual string ConnectionId { get; set; }

        /// <summary>
        /// The timestamp is kept as a string, not a DateTime, so ToString prints it exactly as it
        /// was set.
        /// </summary>
        [DataMember]
        public virtual string MostRecentTimestamp { get; set; }

        /// <summary>
        /// ConfigFields is printed through the StringDictionary's own ToString, so how its entries
        /// appear depends on that type.
        /// </summary>
        [DataMember]
        public virtual StringDictionary ConfigFields { get; set; }

        [DataMember]
        public virtual bool Deleted { get; set; }

        [DataMember]
        public virtual bool AllAccess { get; set; }

        /// <summary>
        /// AllAccess and the two id arrays are carried side by side, and nothing in this class
        /// enforces any relation between them.
        /// </summary>
        [DataMember]
        public virtual int[] UserGroupAccessIds { get; set; }

        [DataMember]
        public virtual int[] AssociateAccessIds { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ErpConnectionId = " + this.ErpConnectionId.ToString() + " \n");
            result.Append(prefix + "ErpConnectorId = " + this.ErpConnectorId.ToString() + " \n");
            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            if (this.DisplayDescription != null)
                result.Append(prefix + "DisplayDescription = " + this.DisplayDescription.ToString() + " \n");
            else
                result.Append(prefix + "DisplayDescription = null \n");

            result.Append(prefix + "Active = " + this.Active.ToString() + " \n");
            if (this.ConnectionId != null)
                result.Append(prefix + "ConnectionId = " + this.ConnectionId.ToString() + " \n");
            else
                result.Append(prefix + "ConnectionId = null \n");

            if (this.MostRecentTimestamp != null)
                result.Append(prefix + "MostRecentTimestamp = " + this.MostRecentTimestamp.ToString() + " \n");
            else
                result.Append(prefix + "MostRecentTimestamp = null \n");

            if (this.ConfigFields != null)
                result.Append(prefix + "ConfigFields = " + this.ConfigFields.ToString() + " \n");
            else
                result.Append(prefix + "ConfigFields = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");
            result.Append(prefix + "AllAccess = " + this.AllAccess.ToString() + " \n");
            // An array prints a header with its length, then one line per element indented by two
            // spaces. For example, UserGroupAccessIds {4, 7} with an empty prefix gives
            // "UserGroupAccessIds (Length = 2): ", then "  UserGroupAccessIds[0] = 4 " and "
            // UserGroupAccessIds[1] = 7 ". An empty array prints only the header with Length = 0.
            if (this.UserGroupAccessIds != null)
            {
                result.Append(prefix + "UserGroupAccessIds (Length = " + this.UserGroupAccessIds.Length.ToString() + "): \n");
                for (int i = 0; i < this.UserGroupAccessIds.Length; i++)
                    result.Append(prefix + "  UserGroupAccessIds[" + i.ToString() + "] = " + this.UserGroupAccessIds[i] + " \n");
            }
            else
                result.Append(prefix + "UserGroupAccessIds = null \n");

            // This uses the same layout as above, and a null array prints "= null" instead, so
            // null and empty arrays stay distinguishable in the output.
            if (this.AssociateAccessIds != null)
            {
                result.Append(prefix + "AssociateAccessIds (Length = " + this.AssociateAccessIds.Length.ToString() + "): \n");
                for (int i = 0; i < this.AssociateAccessIds.Length; i++)
                    result.Append(prefix + "  AssociateAccessIds[" + i.ToString() + "] = " + this.AssociateAccessIds[i] + " \n");
            }
            else
                result.Append(prefix + "AssociateAccessIds = null \n");

            return result.ToString();
        }
    }
}
