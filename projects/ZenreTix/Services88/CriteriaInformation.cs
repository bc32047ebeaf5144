namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CriteriaInformation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class CriteriaInformation : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.ArchiveRestrictionInfo[] Restrictions {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.ArchiveColumnInfo[] CriteriaArchiveColumns {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.ArchiveListItem[] CriteriaArchiveRows {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services88.ArchiveRestrictionGroup[] RestrictionGroups {
            get; set;
        }
    }
}
