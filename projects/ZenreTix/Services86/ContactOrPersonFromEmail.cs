namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactOrPersonFromEmail", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ContactOrPersonFromEmail : Carrier
    {
        [DataMember(Order=10)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=11)]
        public string FullName {
            get; set;
        }

        [DataMember(Order=12)]
        public string EmailAddress {
            get; set;
        }

        [DataMember(Order=13)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=14)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=15)]
        public string ContactDepartment {
            get; set;
        }

        [DataMember(Order=16)]
        public string SortName {
            get; set;
        }
    }
}
