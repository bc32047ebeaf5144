namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PluginResponse", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class PluginResponse : Carrier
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
        public ZenreTix.Services87.ChangedData[] Changes {
            get; set;
        }
    }
}
