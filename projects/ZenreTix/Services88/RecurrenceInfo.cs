namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class RecurrenceInfo : Carrier
    {
        [DataMember(Order=10)]
        public int RecurrenceId {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime StartDate {
            get; set;
        }

        [DataMember(Order=12)]
        public System.DateTime EndDate {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services88.RecurrenceEndType RecurrenceEndType {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services88.RecurrencePattern Pattern {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.RecurrenceDayPattern DayPattern {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services88.RecurrenceWeekPattern WeekPattern {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.RecurrenceMonthPattern MonthPattern {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services88.RecurrenceYearPattern YearPattern {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services88.RecurrenceDate[] Dates {
            get; set;
        }

        [DataMember(Order=20)]
        public int RecurrenceCounter {
            get; set;
        }

        [DataMember(Order=21)]
        public bool IsRecurrence {
            get; set;
        }
    }
}
