namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProjectMember", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ProjectMember : Carrier
    {
        [DataMember(Order=10)]
        public int ProjectmemberId {
            get; set;
        }

        [DataMember(Order=11)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=12)]
        public int ProjectId {
            get; set;
        }

        [DataMember(Order=13)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=14)]
        public string ContactDepartment {
            get; set;
        }

        [DataMember(Order=15)]
        public string ProjectName {
            get; set;
        }

        [DataMember(Order=16)]
        public int EmailId {
            get; set;
        }

        [DataMember(Order=17)]
        public string EmailAddress {
            get; set;
        }

        [DataMember(Order=18)]
        public int CountryId {
            get; set;
        }

        [DataMember(Order=19)]
        public string Firstname {
            get; set;
        }

        [DataMember(Order=20)]
        public string MiddleName {
            get; set;
        }

        [DataMember(Order=21)]
        public string Lastname {
            get; set;
        }

        [DataMember(Order=22)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=23)]
        public string Mrmrs {
            get; set;
        }

        [DataMember(Order=24)]
        public string ProjectMemberTypeName {
            get; set;
        }

        [DataMember(Order=25)]
        public string Phone {
            get; set;
        }

        [DataMember(Order=26)]
        public int PhoneId {
            get; set;
        }

        [DataMember(Order=27)]
        public int ProjectMemberTypeId {
            get; set;
        }

        [DataMember(Order=28)]
        public string EmailAddressName {
            get; set;
        }

        [DataMember(Order=29)]
        public string Comment {
            get; set;
        }

        [DataMember(Order=30)]
        public string FullName {
            get; set;
        }
    }
}
