namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ModuleLicenseLink", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ModuleLicenseLink : Carrier
    {
        [DataMember(Order=10)]
        public bool Unrestricted {
            get; set;
        }

        [DataMember(Order=11)]
        public int Total {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public bool CanAssign {
            get; set;
        }

        [DataMember(Order=14)]
        public int Free {
            get; set;
        }

        [DataMember(Order=15)]
        public int InUse {
            get; set;
        }

        [DataMember(Order=16)]
        public bool Assigned {
            get; set;
        }

        [DataMember(Order=17)]
        public int ModuleLicenseId {
            get; set;
        }

        [DataMember(Order=18)]
        public string Name {
            get; set;
        }

        [DataMember(Order=19)]
        public string Description {
            get; set;
        }

        [DataMember(Order=20)]
        public string PrerequisiteModuleName {
            get; set;
        }

        [DataMember(Order=21)]
        public int SortOrder {
            get; set;
        }
    }
}
