namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="StatusMonitorPeriods", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class StatusMonitorPeriods : Carrier
    {
        [DataMember(Order=10)]
        public string Period1 {
            get; set;
        }

        [DataMember(Order=11)]
        public string Period2 {
            get; set;
        }

        [DataMember(Order=12)]
        public string Period3 {
            get; set;
        }
    }
}
