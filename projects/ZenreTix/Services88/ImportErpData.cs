namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportErpData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ImportErpData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.ImportLine[] ImportLines {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.ImportColumnInfo[] ColumnInfos {
            get; set;
        }
    }
}
