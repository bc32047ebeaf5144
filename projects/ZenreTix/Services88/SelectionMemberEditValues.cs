namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SelectionMemberEditValues", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SelectionMemberEditValues : Carrier
    {
        [DataMember(Order=10)]
        public int CompanyCategory {
            get; set;
        }

        [DataMember(Order=11)]
        public int CompanyBusiness {
            get; set;
        }

        [DataMember(Order=12)]
        public int CompanyOurContact {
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
        public int ContactPosition {
            get; set;
        }

        [DataMember(Order=18)]
        public bool ChangeCompanyCategory {
            get; set;
        }

        [DataMember(Order=19)]
        public bool ChangeCompanyBusiness {
            get; set;
        }

        [DataMember(Order=20)]
        public bool ChangeCompanyOurContact {
            get; set;
        }

        [DataMember(Order=21)]
        public bool ChangeCompanyName {
            get; set;
        }

        [DataMember(Order=22)]
        public bool ChangeCompanyDepartment {
            get; set;
        }

        [DataMember(Order=23)]
        public bool ChangeCompanyNumber {
            get; set;
        }

        [DataMember(Order=24)]
        public bool ChangeCompanyCode {
            get; set;
        }

        [DataMember(Order=25)]
        public bool ChangeContactPosition {
            get; set;
        }

        [DataMember(Order=26)]
        public int CompanyCountry {
            get; set;
        }

        [DataMember(Order=27)]
        public bool ChangeCompanyCountry {
            get; set;
        }

        [DataMember(Order=28)]
        public string ContactJobTitle {
            get; set;
        }

        [DataMember(Order=29)]
        public bool ChangeContactJobTitle {
            get; set;
        }

        [DataMember(Order=30)]
        public string CompanyOrgNr {
            get; set;
        }

        [DataMember(Order=31)]
        public bool ChangeCompanyOrgNr {
            get; set;
        }
    }
}
