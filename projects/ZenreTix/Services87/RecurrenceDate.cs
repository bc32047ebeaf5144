namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecurrenceDate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class RecurrenceDate : Carrier
    {
        [DataMember(Order=10)]
        public System.DateTime Date {
            get; set;
        }

        [DataMember(Order=11)]
        public bool IsConflict {
            get; set;
        }

        [DataMember(Order=12)]
        public string Description {
            get; set;
        }

        [DataMember(Order=13)]
        public string DescriptionStyleHint {
            get; set;
        }

        [DataMember(Order=14)]
        public string Tooltip {
            get; set;
        }
    }
}
