namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportErpData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ImportErpData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services84.ImportLine[] ImportLines {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services84.ImportColumnInfo[] ColumnInfos {
            get; set;
        }
    }
}
