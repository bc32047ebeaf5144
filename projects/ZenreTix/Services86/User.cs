namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class User : Carrier
    {
        [DataMember(Order=10)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=13)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.LicenseOwner[] LicenseOwners {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.Role Role {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.UserGroup UserGroup {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services86.UserGroup[] OtherGroups {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.Person Person {
            get; set;
        }

        [DataMember(Order=19)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=20)]
        public System.DateTime Lastlogin {
            get; set;
        }

        [DataMember(Order=21)]
        public System.DateTime Lastlogout {
            get; set;
        }

        [DataMember(Order=22)]
        public int EjUserId {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services86.UserType Type {
            get; set;
        }

        [DataMember(Order=24)]
        public bool IsPersonRetired {
            get; set;
        }

        [DataMember(Order=25)]
        public bool IsOnTravel {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services86.Credential[] Credentials {
            get; set;
        }

        [DataMember(Order=27)]
        public string UserName {
            get; set;
        }

        [DataMember(Order=28)]
        public ZenreTix.Services86.CustomCommand[] PostSaveCommands {
            get; set;
        }
    }
}
