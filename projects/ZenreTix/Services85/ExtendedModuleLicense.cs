namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtendedModuleLicense", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ExtendedModuleLicense : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.ModuleLicense New {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.ModuleLicense Current {
            get; set;
        }

        [DataMember(Order=12)]
        public int NumberOfLicensesInUse {
            get; set;
        }

        [DataMember(Order=13)]
        public int NumberOfLicensesFree {
            get; set;
        }

        [DataMember(Order=14)]
        public int NumberOfLicensesAdded {
            get; set;
        }

        [DataMember(Order=15)]
        public int NumberOfLicensesNewTotal {
            get; set;
        }

        [DataMember(Order=16)]
        public int NumberOfLicensesNewFree {
            get; set;
        }

        [DataMember(Order=17)]
        public int NumberOfLicensesTotal {
            get; set;
        }
    }
}
