namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesActivity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SalesActivity : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.Contact[] RequestedContacts {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.Person RequestedPerson {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services85.Person SalesRep {
            get; set;
        }
    }
}
