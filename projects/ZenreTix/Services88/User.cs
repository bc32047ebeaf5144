namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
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
        public ZenreTix.Services88.LicenseOwner[] LicenseOwners {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.Role Role {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services88.UserGroup UserGroup {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.UserGroup[] OtherGroups {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services88.Person Person {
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
        public string RequestSignature {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services88.UserType Type {
            get; set;
        }

        [DataMember(Order=25)]
        public bool IsPersonRetired {
            get; set;
        }

        [DataMember(Order=26)]
        public bool IsOnTravel {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services88.Credential[] Credentials {
            get; set;
        }

        [DataMember(Order=28)]
        public string UserName {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services88.MDOListItem[] TicketCategories {
            get; set;
        }

        [DataMember(Order=30)]
        public string NickName {
            get; set;
        }

        [DataMember(Order=31)]
        public bool WaitingForApproval {
            get; set;
        }

        [DataMember(Order=32)]
        public ZenreTix.Services88.StringDictionary ExtraFields {
            get; set;
        }

        [DataMember(Order=33)]
        public ZenreTix.Services88.StringDictionary CustomFields {
            get; set;
        }

        [DataMember(Order=34)]
        public ZenreTix.Services88.CustomCommand[] PostSaveCommands {
            get; set;
        }
    }
}
