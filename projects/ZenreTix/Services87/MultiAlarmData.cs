namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MultiAlarmData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class MultiAlarmData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.AlarmData[] Alarms {
            get; set;
        }

        [DataMember(Order=11)]
        public int PollingInterval {
            get; set;
        }

        [DataMember(Order=12)]
        public int SilentAfter {
            get; set;
        }
    }
}
