/*
 * Identifies a notification event by an enum type and an integer id, as a data contract that,
 * unlike most classes here, does not derive from Carrier. ToString(prefix) prints both values;
 * neither can be null, so there are no null branches.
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
    public class NotificationEvent
    {
        
        public NotificationEvent() {}

        [DataMember()]
        public virtual ZenreTix.Data.NotificationEventType Type
        {
            get; set;
        }

        [DataMember()]
        public virtual int Id
        {
            get; set;
        }

        public override string ToString()
        {
            return ToString("");
        }

        public string ToString(string prefix)
        {
            StringBuilder sb = new StringBuilder();

            // The enum prints by member name, or as its number when the value has no named member.
            sb.Append(prefix + "Type = " + Type.ToString()+ " \n");
            sb.Append(prefix + "Id = " + Id.ToString()+ " \n");


            return sb.ToString();
        }

    }
}
