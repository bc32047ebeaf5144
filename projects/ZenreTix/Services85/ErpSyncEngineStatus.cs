namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpSyncEngineStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ErpSyncEngineStatus : Carrier
    {
        [DataMember(Order=10)]
        public bool IsRunning {
            get; set;
        }

        [DataMember(Order=11)]
        public string StatusMessage {
            get; set;
        }

        [DataMember(Order=12)]
        public System.TimeSpan Interval {
            get; set;
        }
    }
}
