namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectionMemberEditValues", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class SelectionMemberEditValues : Carrier
    {
        [DataMember(Order=10)]
        public string CompanyCategory {
            get; set;
        }

        [DataMember(Order=11)]
        public string CompanyBusiness {
            get; set;
        }

        [DataMember(Order=12)]
        public string CompanyOurContact {
            get; set;
        }

        [DataMember(Order=13)]
        public string CompanyName {
            get; set;
        }

        [DataMember(Order=14)]
        public string CompanyDepartment {
            get; set;
        }

        [DataMember(Order=15)]
        public string CompanyNumber {
            get; set;
        }

        [DataMember(Order=16)]
        public string CompanyCode {
            get; set;
        }

        [DataMember(Order=17)]
        public string ContactPosition {
            get; set;
        }

        [DataMember(Order=18)]
        public string ChangeCompanyCategory {
            get; set;
        }

        [DataMember(Order=19)]
        public string ChangeCompanyBusiness {
            get; set;
        }

        [DataMember(Order=20)]
        public string ChangeCompanyOurContact {
            get; set;
        }

        [DataMember(Order=21)]
        public string ChangeCompanyName {
            get; set;
        }

        [DataMember(Order=22)]
        public string ChangeCompanyDepartment {
            get; set;
        }

        [DataMember(Order=23)]
        public string ChangeCompanyNumber {
            get; set;
        }

        [DataMember(Order=24)]
        public string ChangeCompanyCode {
            get; set;
        }

        [DataMember(Order=25)]
        public string ChangeContactPosition {
            get; set;
        }

        [DataMember(Order=26)]
        public string CompanyCountry {
            get; set;
        }

        [DataMember(Order=27)]
        public string ChangeCompanyCountry {
            get; set;
        }

        [DataMember(Order=28)]
        public string ContactJobTitle {
            get; set;
        }

        [DataMember(Order=29)]
        public string ChangeContactJobTitle {
            get; set;
        }

        [DataMember(Order=30)]
        public string CompanyOrgNr {
            get; set;
        }

        [DataMember(Order=31)]
        public string ChangeCompanyOrgNr {
            get; set;
        }
    }
}
