namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactActivity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ContactActivity : Carrier
    {
        [DataMember(Order=10)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Department {
            get; set;
        }

        [DataMember(Order=12)]
        public string OrgNr {
            get; set;
        }

        [DataMember(Order=13)]
        public string Name {
            get; set;
        }

        [DataMember(Order=14)]
        public string URL {
            get; set;
        }

        [DataMember(Order=15)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.ContactAction Action {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime ActionTime {
            get; set;
        }

        [DataMember(Order=18)]
        public string Category {
            get; set;
        }

        [DataMember(Order=19)]
        public string ActivityPersonName {
            get; set;
        }

        [DataMember(Order=20)]
        public int ActionId {
            get; set;
        }

        [DataMember(Order=21)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=22)]
        public int ActivityPersonId {
            get; set;
        }

        [DataMember(Order=23)]
        public int AssociateId {
            get; set;
        }
    }
}
