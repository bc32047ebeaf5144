namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SoSystemInfoCarrier", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SoSystemInfoCarrier : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.LicenseInfo License {
            get; set;
        }

        [DataMember(Order=11)]
        public string WarningEnglish {
            get; set;
        }

        [DataMember(Order=12)]
        public string WarningResource {
            get; set;
        }

        [DataMember(Order=13)]
        public string BranchName {
            get; set;
        }

        [DataMember(Order=14)]
        public string BuildLabel {
            get; set;
        }

        [DataMember(Order=15)]
        public string AssemblyVersion {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime AccumulatedNextCheckDate {
            get; set;
        }

        [DataMember(Order=17)]
        public string FileVersion {
            get; set;
        }

        [DataMember(Order=18)]
        public string Description {
            get; set;
        }

        [DataMember(Order=19)]
        public int DaysUntilNetServerExpiry {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services85.NetServerBuildType BuildType {
            get; set;
        }

        [DataMember(Order=21)]
        public int DatabaseVersion {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IsUnicode {
            get; set;
        }

        [DataMember(Order=23)]
        public string CompanyName {
            get; set;
        }

        [DataMember(Order=24)]
        public int CompanyId {
            get; set;
        }

        [DataMember(Order=25)]
        public string DatabaseType {
            get; set;
        }

        [DataMember(Order=26)]
        public string DatabaseMinor {
            get; set;
        }

        [DataMember(Order=27)]
        public string DatabaseName {
            get; set;
        }

        [DataMember(Order=28)]
        public bool IsOnTravel {
            get; set;
        }

        [DataMember(Order=29)]
        public bool IsSatellite {
            get; set;
        }
    }
}
