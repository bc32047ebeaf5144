namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmsConfig", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SmsConfig : Carrier
    {
        [DataMember(Order=10)]
        public string DefaultSmsCountry {
            get; set;
        }

        [DataMember(Order=11)]
        public string NetServerSmsProvider {
            get; set;
        }

        [DataMember(Order=12)]
        public string NsPluginSender {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.StringDictionary NsPluginConfig {
            get; set;
        }
    }
}
