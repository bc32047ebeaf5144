namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveRestrictionGroup", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ArchiveRestrictionGroup : Carrier
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public string Description {
            get; set;
        }

        [DataMember(Order=12)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services87.ArchiveRestrictionInfo[] Restrictions {
            get; set;
        }
    }
}
