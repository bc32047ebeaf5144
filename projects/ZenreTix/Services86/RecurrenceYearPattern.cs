namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceYearPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class RecurrenceYearPattern : Carrier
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
        public ZenreTix.Services86.Weekday Weekday {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.WeekOfMonth WeekOfMonth {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.RecurrenceYearlyPattern Pattern {
            get; set;
        }
    }
}
