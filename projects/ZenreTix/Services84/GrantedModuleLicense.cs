namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="GrantedModuleLicense", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class GrantedModuleLicense : Carrier
    {
        [DataMember(Order=10)]
        public int OwnerId {
            get; set;
        }

        [DataMember(Order=11)]
        public string OwnerName {
            get; set;
        }

        [DataMember(Order=12)]
        public string OwnerDescription {
            get; set;
        }

        [DataMember(Order=13)]
        public int ModuleId {
            get; set;
        }

        [DataMember(Order=14)]
        public string Name {
            get; set;
        }

        [DataMember(Order=15)]
        public string Description {
            get; set;
        }

        [DataMember(Order=16)]
        public string Version {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services84.LicenseType LicenseType {
            get; set;
        }

        [DataMember(Order=18)]
        public int ExtraFlags {
            get; set;
        }

        [DataMember(Order=19)]
        public int SortOrder {
            get; set;
        }

        [DataMember(Order=20)]
        public int LicenseNumber {
            get; set;
        }

        [DataMember(Order=21)]
        public bool IsHidden {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IsUnrestricted {
            get; set;
        }

        [DataMember(Order=23)]
        public System.DateTime ExpiryDate {
            get; set;
        }
    }
}
