namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TileData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class TileData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.ArchiveColumnInfo[] Columns {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.ArchiveListResult Result {
            get; set;
        }
    }
}
