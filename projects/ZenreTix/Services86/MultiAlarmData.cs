namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MultiAlarmData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class MultiAlarmData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.AlarmData[] Alarms {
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
