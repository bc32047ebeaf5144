/*
 * Carries a history request as three serializable values: an EntityName string, an
 * EntityOrParentId and a RequestForNewRecord flag. ToString() forwards to ToString(prefix) to
 * print the three values one per line.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for HistoryRequest; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class HistoryRequest : Carrier
    {
        public HistoryRequest()
        {
        }

        [DataMember]
        public virtual string EntityName { get; set; }

        [DataMember]
        public virtual int EntityOrParentId { get; set; }

        [DataMember]
        public virtual bool RequestForNewRecord { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Only EntityName can be null. A fresh object with prefix "" prints "EntityName = null
        /// \nEntityOrParentId = 0 \nRequestForNewRecord = False \n".
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.EntityName != null)
                result.Append(prefix + "EntityName = " + this.EntityName.ToString() + " \n");
            else
                result.Append(prefix + "EntityName = null \n");

            result.Append(prefix + "EntityOrParentId = " + this.EntityOrParentId.ToString() + " \n");
            result.Append(prefix + "RequestForNewRecord = " + this.RequestForNewRecord.ToString() + " \n");

            return result.ToString();
        }
    }
}
