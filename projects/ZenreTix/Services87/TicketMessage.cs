namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TicketMessage", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class TicketMessage : Carrier
    {
        [DataMember(Order=10)]
        public int TicketMessageId {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime CreatedAt {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.TicketSecurityLevel Slevel {
            get; set;
        }

        [DataMember(Order=13)]
        public bool Important {
            get; set;
        }
    }
}
