namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveOrderByInfo", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ArchiveOrderByInfo
    {
        [DataMember(Order=10)]
        public string Name {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.OrderBySortType Direction {
            get; set;
        }
    }
}
