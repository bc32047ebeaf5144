/*
 * Summarizes the sync setup for one ERP actor type: whether mappings exist, plus the defaults and
 * the mappings as plain strings. ToString(prefix) prints the enum and the flag unconditionally,
 * and prints the two strings with a null marker when they are absent.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for ErpSyncActorSummary; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class ErpSyncActorSummary : Carrier
    {
        public ErpSyncActorSummary()
        {
        }

        [DataMember]
        public virtual ZenreTix.Data.ErpActorType ActorType { get; set; }

        /// <summary>
        /// HasMappings is set independently of Mappings, since this class derives neither from the
        /// other, so a summary may carry the flag without the text.
        /// </summary>
        [DataMember]
        public virtual bool HasMappings { get; set; }

        /// <summary>
        /// Defaults and Mappings are opaque strings here, and no parsing happens in this class.
        /// </summary>
        [DataMember]
        public virtual string Defaults { get; set; }

        [DataMember]
        public virtual string Mappings { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            result.Append(prefix + "ActorType = " + this.ActorType.ToString() + " \n");
            result.Append(prefix + "HasMappings = " + this.HasMappings.ToString() + " \n");
            if (this.Defaults != null)
                result.Append(prefix + "Defaults = " + this.Defaults.ToString() + " \n");
            else
                result.Append(prefix + "Defaults = null \n");

            if (this.Mappings != null)
                result.Append(prefix + "Mappings = " + this.Mappings.ToString() + " \n");
            else
                result.Append(prefix + "Mappings = null \n");

            return result.ToString();
        }
    }
}
