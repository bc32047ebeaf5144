namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PluginUrlResponse", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class PluginUrlResponse : Carrier
    {
        [DataMember(Order=10)]
        public bool IsOk {
            get; set;
        }

        [DataMember(Order=11)]
        public string UserExplanation {
            get; set;
        }

        [DataMember(Order=12)]
        public string TechExplanation {
            get; set;
        }

        [DataMember(Order=13)]
        public string ErrorCode {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services85.ChangedData Changes {
            get; set;
        }

        [DataMember(Order=15)]
        public string Url {
            get; set;
        }
    }
}
