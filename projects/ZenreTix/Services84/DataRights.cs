namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataRights", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class DataRights : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.RelationToOwner[] ColumnsInfo {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.EntityName[] RowsInfo {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services84.DataRight[][] Rights {
            get; set;
        }
    }
}
