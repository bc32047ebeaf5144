namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ExtendedLicenseInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ExtendedLicenseInfo : Carrier
    {
        [DataMember(Order=10)]
        public string Reason {
            get; set;
        }

        [DataMember(Order=11)]
        public bool CanBeActivated {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.LicenseInfo New {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.LicenseInfo Current {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.ExtendedModuleLicense[] ExtendedModuleLicenses {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime AccumulatedNextCheckDate {
            get; set;
        }
    }
}
