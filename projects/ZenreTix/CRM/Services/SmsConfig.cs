/*
 * Carries SMS settings (a default country, provider name, plugin sender and a plugin configuration
 * dictionary) as a data contract, and renders them as prefixed text. ToString() calls
 * ToString(prefix) with an empty prefix, and each member produces one line in declaration order.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Wire contract for SmsConfig; the agents hand it between the business logic and their callers.
    /// </summary>
    [DataContract(Namespace="http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    [Serializable]
    public class SmsConfig : Carrier
    {
        public SmsConfig()
        {
        }

        [DataMember]
        public virtual string DefaultSmsCountry { get; set; }

        [DataMember]
        public virtual string NetServerSmsProvider { get; set; }

        [DataMember]
        public virtual string NsPluginSender { get; set; }

        /// <summary>
        /// NsPluginConfig is appended as the single value after "NsPluginConfig = ". It is given no
        /// prefix, unlike nested carriers elsewhere that receive the prefix plus a tab.
        /// </summary>
        [DataMember]
        public virtual StringDictionary NsPluginConfig { get; set; }

        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Null members are written as "Name = null" rather than skipped, so the dump always has
        /// four lines, each ending in a space and \n.
        /// </summary>
        public string ToString(string prefix)
        {
            System.Text.StringBuilder result = new System.Text.StringBuilder();

            if (this.DefaultSmsCountry != null)
                result.Append(prefix + "DefaultSmsCountry = " + this.DefaultSmsCountry.ToString() + " \n");
            else
                result.Append(prefix + "DefaultSmsCountry = null \n");

            if (this.NetServerSmsProvider != null)
                result.Append(prefix + "NetServerSmsProvider = " + this.NetServerSmsProvider.ToString() + " \n");
            else
                result.Append(prefix + "NetServerSmsProvider = null \n");

            if (this.NsPluginSender != null)
                result.Append(prefix + "NsPluginSender = " + this.NsPluginSender.ToString() + " \n");
            else
                result.Append(prefix + "NsPluginSender = null \n");

            if (this.NsPluginConfig != null)
                result.Append(prefix + "NsPluginConfig = " + this.NsPluginConfig.ToString() + " \n");
            else
                result.Append(prefix + "NsPluginConfig = null \n");

            return result.ToString();
        }
    }
}
