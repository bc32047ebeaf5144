namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImportErpData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ImportErpData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.ImportLine[] ImportLines {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.ImportColumnInfo[] ColumnInfos {
            get; set;
        }
    }
}
