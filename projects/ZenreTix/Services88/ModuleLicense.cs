namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModuleLicense", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ModuleLicense : Carrier
    {
        [DataMember(Order=10)]
        public string OwnerName {
            get; set;
        }

        [DataMember(Order=11)]
        public string ModuleName {
            get; set;
        }

        [DataMember(Order=12)]
        public string ModuleDescription {
            get; set;
        }

        [DataMember(Order=13)]
        public string ModuleTooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public string ModuleVersion {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.LicenseType LicenseType {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Unrestricted {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.UserType AllowedUserType {
            get; set;
        }

        [DataMember(Order=18)]
        public int NumberOfLicenses {
            get; set;
        }

        [DataMember(Order=19)]
        public int ExtraFlags {
            get; set;
        }

        [DataMember(Order=20)]
        public string ExtraInfo {
            get; set;
        }

        [DataMember(Order=21)]
        public int SortOrder {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IsHidden {
            get; set;
        }

        [DataMember(Order=23)]
        public string PrerequisiteModuleName {
            get; set;
        }

        [DataMember(Order=24)]
        public string Signature {
            get; set;
        }
    }
}
