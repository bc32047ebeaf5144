namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesActivity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SalesActivity : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.Contact[] RequestedContacts {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.Person RequestedPerson {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.Person SalesRep {
            get; set;
        }
    }
}
