namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveConfiguration", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ArchiveConfiguration : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ArchiveColumnInfo[] ArchiveColumnInfo {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.SelectableMDOListItem[] ArchiveEntityInfo {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.ArchiveOrderByInfo[] ArchiveOrderByInfo {
            get; set;
        }
    }
}
