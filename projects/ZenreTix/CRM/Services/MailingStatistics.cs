/*
 * An empty data contract that derives from Carrier and declares no members of its own, so its text
 * dump is the empty string for any prefix.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Services
{
    using System;
    using System.Runtime;
    using System.Runtime.Serialization;
    using ZenreTix;
    using ZenreTix.Plugins;
    using System.Text;
    using System.Runtime.Serialization.Json;

    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(Namespace = "http://www.zenretix.net/ws/crm/NetServer/10.0.0.0")]
    public class MailingStatistics : ZenreTix.CRM.Services.Carrier
    {
        
        public MailingStatistics() {}
        public override string ToString()
        {
            return ToString("");
        }

        /// <summary>
        /// Nothing is appended, so the prefix is ignored and the result is always "".
        /// </summary>
        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();


            return sb.ToString();
        }

    }
}
