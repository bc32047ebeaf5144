namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EMailAddress", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class EMailAddress : Carrier
    {
        [DataMember(Order=10)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=12)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=13)]
        public string PersonName {
            get; set;
        }

        [DataMember(Order=14)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=15)]
        public string Address {
            get; set;
        }

        [DataMember(Order=16)]
        public int EmailId {
            get; set;
        }

        [DataMember(Order=17)]
        public int[] DuplicatePersonIds {
            get; set;
        }

        [DataMember(Order=18)]
        public string Name {
            get; set;
        }
    }
}
