namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TileData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class TileData : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.ArchiveColumnInfo[] Columns {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.ArchiveListResult Result {
            get; set;
        }
    }
}
