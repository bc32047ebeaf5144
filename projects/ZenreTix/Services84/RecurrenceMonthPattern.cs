namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceMonthPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class RecurrenceMonthPattern : Carrier
    {
        [DataMember(Order=10)]
        public int Cycle {
            get; set;
        }

        [DataMember(Order=11)]
        public int Day {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.Weekday Weekday {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services84.WeekOfMonth WeekOfMonth {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services84.RecurrenceMonthlyPattern Pattern {
            get; set;
        }
    }
}
