namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketStatusEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
        public ZenreTix.Services86.TicketBaseStatus Status {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.TicketStatusTimeCounter TimeCounter {
            get; set;
        }

        [DataMember(Order=14)]
        public bool NoEmailReopen {
            get; set;
        }
    }
}
