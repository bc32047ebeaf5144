namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="WebhookResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class WebhookResult : Carrier
    {
        [DataMember(Order=10)]
        public bool Success {
            get; set;
        }

        [DataMember(Order=11)]
        public string Message {
            get; set;
        }
    }
}
