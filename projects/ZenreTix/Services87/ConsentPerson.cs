namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ConsentPerson", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ConsentPerson : Carrier
    {
        [DataMember(Order=10)]
        public int ConsentPersonId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.ConsentSource ConsentSource {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.LegalBase LegalBase {
            get; set;
        }

        [DataMember(Order=13)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.ConsentPurpose ConsentPurpose {
            get; set;
        }

        [DataMember(Order=15)]
        public string Comment {
            get; set;
        }
    }
}
