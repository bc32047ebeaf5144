namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PhoneListPreferences", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class PhoneListPreferences : Carrier
    {
        [DataMember(Order=10)]
        public bool SearchCompany {
            get; set;
        }

        [DataMember(Order=11)]
        public bool SearchFirstname {
            get; set;
        }

        [DataMember(Order=12)]
        public bool SearchLastname {
            get; set;
        }

        [DataMember(Order=13)]
        public bool SearchDepartment {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.StringSearchType SearchModeCompany {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services87.StringSearchType SearchModeDepartment {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services87.StringSearchType SearchModeFirstname {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services87.StringSearchType SearchModeLastname {
            get; set;
        }
    }
}
