namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="FindResults", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class FindResults : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.ArchiveColumnInfo[] ArchiveColumns {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.ArchiveListItem[] ArchiveRows {
            get; set;
        }

        [DataMember(Order=12)]
        public int RowCount {
            get; set;
        }
    }
}
