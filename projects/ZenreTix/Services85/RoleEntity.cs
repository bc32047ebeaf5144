namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RoleEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class RoleEntity : Carrier
    {
        [DataMember(Order=10)]
        public int RoleId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.RoleType RoleType {
            get; set;
        }

        [DataMember(Order=14)]
        public short Deleted {
            get; set;
        }

        [DataMember(Order=15)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime Created {
            get; set;
        }

        [DataMember(Order=17)]
        public short UseCategories {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services85.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services85.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services85.DataRights DataRights {
            get; set;
        }
    }
}
