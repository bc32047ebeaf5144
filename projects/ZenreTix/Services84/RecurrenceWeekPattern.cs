namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceWeekPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class RecurrenceWeekPattern : Carrier
    {
        [DataMember(Order=10)]
        public int Cycle {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.Weekday Weekdays {
            get; set;
        }
    }
}
