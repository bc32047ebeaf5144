namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class UserInfo : Carrier
    {
        [DataMember(Order=10)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=11)]
        public int UserInfoId {
            get; set;
        }

        [DataMember(Order=12)]
        public string UserName {
            get; set;
        }

        [DataMember(Order=13)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=14)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=15)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=16)]
        public int UserGroupId {
            get; set;
        }

        [DataMember(Order=17)]
        public int EjUserId {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services86.UserType UserType {
            get; set;
        }

        [DataMember(Order=19)]
        public string[] GrantedLicenses {
            get; set;
        }

        [DataMember(Order=20)]
        public bool CanLogon {
            get; set;
        }

        [DataMember(Order=21)]
        public string RoleName {
            get; set;
        }

        [DataMember(Order=22)]
        public string RoleTooltip {
            get; set;
        }

        [DataMember(Order=23)]
        public string UserGroupName {
            get; set;
        }

        [DataMember(Order=24)]
        public string UserGroupTooltip {
            get; set;
        }
    }
}
