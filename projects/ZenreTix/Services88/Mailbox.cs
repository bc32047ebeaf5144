namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Mailbox", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class Mailbox : Carrier
    {
        [DataMember(Order=10)]
        public int MailInFilterId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Address {
            get; set;
        }

        [DataMember(Order=12)]
        public string CategoryName {
            get; set;
        }

        [DataMember(Order=13)]
        public string PriorityName {
            get; set;
        }
    }
}
