namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleStakeholder", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaleStakeholder : Carrier
    {
        [DataMember(Order=10)]
        public string StakeholderRoleName {
            get; set;
        }

        [DataMember(Order=11)]
        public string Comment {
            get; set;
        }

        [DataMember(Order=12)]
        public int StakeholderRoleId {
            get; set;
        }

        [DataMember(Order=13)]
        public int CountryId {
            get; set;
        }

        [DataMember(Order=14)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=15)]
        public string EmailDescription {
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
        public int PhoneId {
            get; set;
        }

        [DataMember(Order=19)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=20)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=21)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=22)]
        public string Mrmrs {
            get; set;
        }

        [DataMember(Order=23)]
        public string Firstname {
            get; set;
        }

        [DataMember(Order=24)]
        public string MiddleName {
            get; set;
        }

        [DataMember(Order=25)]
        public string Lastname {
            get; set;
        }

        [DataMember(Order=26)]
        public int SaleStakeholderId {
            get; set;
        }

        [DataMember(Order=27)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=28)]
        public string Phone {
            get; set;
        }
    }
}
