namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveListResult", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ArchiveListResult : Carrier
    {
        [DataMember(Order=10)]
        public int RowCount {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.ArchiveListItem[] Rows {
            get; set;
        }
    }
}
