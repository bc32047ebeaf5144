/*
 * Holds one sync connector: id, display name, URL string and a deleted flag, serialized via
 * DataMember and printed one prefixed line per member.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncConnectorEntity; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncConnectorEntity : Carrier
    {
        public ErpSyncConnectorEntity()
        {
        }

        [DataMember]
        public virtual int ErpConnectorId { get; set; }

        [DataMember]
        public virtual string DisplayName { get; set; }

        /// <summary>
        /// URL is a plain string; nothing here checks its format, and a null value prints as "URL =
        /// null".
        /// </summary>
        [DataMember]
        public virtual string URL { get; set; }

        /// <summary>
        /// Deleted is a bool on the contract, printed as True or False; false is the default after
        /// construction.
        /// </summary>
        [DataMember]
        public virtual bool Deleted { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            // The id is printed first and always, since an int cannot be null; unset it reads 0.
            result.Append(prefix + "ErpConnectorId = " + this.ErpConnectorId.ToString() + " \n");
            if (this.DisplayName != null)
                result.Append(prefix + "DisplayName = " + this.DisplayName.ToString() + " \n");
            else
                result.Append(prefix + "DisplayName = null \n");

            if (this.URL != null)
                result.Append(prefix + "URL = " + this.URL.ToString() + " \n");
            else
                result.Append(prefix + "URL = null \n");

            result.Append(prefix + "Deleted = " + this.Deleted.ToString() + " \n");

            return result.ToString();
        }
    }
}
