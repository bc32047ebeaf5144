namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DataRights", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class DataRights : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.RelationToOwner[] ColumnsInfo {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.EntityName[] RowsInfo {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services85.DataRight[][] Rights {
            get; set;
        }
    }
}
