namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ListEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ListEntity : Carrier
    {
        [DataMember(Order=10)]
        public int Id {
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
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=14)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=15)]
        public bool IsCustomList {
            get; set;
        }

        [DataMember(Order=16)]
        public bool IsMDOList {
            get; set;
        }

        [DataMember(Order=17)]
        public bool UseGroupsAndHeadings {
            get; set;
        }

        [DataMember(Order=18)]
        public string ListType {
            get; set;
        }

        [DataMember(Order=19)]
        public bool InUseByUserDefinedFields {
            get; set;
        }
    }
}
