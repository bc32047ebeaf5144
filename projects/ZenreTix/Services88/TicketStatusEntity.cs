namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketStatusEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class TicketStatusEntity : Carrier
    {
        [DataMember(Order=10)]
        public int TicketStatusId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.TicketBaseStatus Status {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services88.TicketStatusTimeCounter TimeCounter {
            get; set;
        }

        [DataMember(Order=14)]
        public bool NoEmailReopen {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsDefault {
            get; set;
        }

        [DataMember(Order=16)]
        public bool UsedInQueue {
            get; set;
        }
    }
}
