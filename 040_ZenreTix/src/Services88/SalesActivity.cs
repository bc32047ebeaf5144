namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SalesActivity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SalesActivity : Carrier
    {
        [DataMember(Order=10)]
        public string RequestedContacts {
            get; set;
        }

        [DataMember(Order=11)]
        public string RequestedPerson {
            get; set;
        }

        [DataMember(Order=12)]
        public string SalesRep {
            get; set;
        }
    }
}
