namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceWeekPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RecurrenceWeekPattern : Carrier
    {
        [DataMember(Order=10)]
        public int Cycle {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.Weekday Weekdays {
            get; set;
        }
    }
}
