namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CriteriaInformation", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class CriteriaInformation : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.ArchiveRestrictionInfo[] Restrictions {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.ArchiveColumnInfo[] CriteriaArchiveColumns {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services85.ArchiveListItem[] CriteriaArchiveRows {
            get; set;
        }
    }
}
