namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LicenseInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class LicenseInfo : Carrier
    {
        [DataMember(Order=10)]
        public string CompanyName {
            get; set;
        }

        [DataMember(Order=11)]
        public string SerialNr {
            get; set;
        }

        [DataMember(Order=12)]
        public string OwnerName {
            get; set;
        }

        [DataMember(Order=13)]
        public string OwnerDescription {
            get; set;
        }

        [DataMember(Order=14)]
        public System.DateTime NextCheckDate {
            get; set;
        }

        [DataMember(Order=15)]
        public System.DateTime MaintenanceDate {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime AdminWarningDate {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime ExpiryDate {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime GraceDate {
            get; set;
        }

        [DataMember(Order=19)]
        public int ExtraFlags {
            get; set;
        }

        [DataMember(Order=20)]
        public string LicenseUrl {
            get; set;
        }

        [DataMember(Order=21)]
        public string LicenseVersion {
            get; set;
        }

        [DataMember(Order=22)]
        public int DeploymentType {
            get; set;
        }

        [DataMember(Order=23)]
        public string ProductType {
            get; set;
        }

        [DataMember(Order=24)]
        public string ProductDescription {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services88.ModuleLicense[] ModuleLicenses {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services88.SignedPublicKey PublicKey {
            get; set;
        }

        [DataMember(Order=27)]
        public string Signature {
            get; set;
        }
    }
}
