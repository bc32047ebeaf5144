namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceDayPattern", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class RecurrenceDayPattern : Carrier
    {
        [DataMember(Order=10)]
        public int Cycle {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.RecurrenceDailyPattern Pattern {
            get; set;
        }
    }
}
