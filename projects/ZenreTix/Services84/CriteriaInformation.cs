namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CriteriaInformation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class CriteriaInformation : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ArchiveRestrictionInfo[] Restrictions {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.ArchiveColumnInfo[] CriteriaArchiveColumns {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.ArchiveListItem[] CriteriaArchiveRows {
            get; set;
        }
    }
}
