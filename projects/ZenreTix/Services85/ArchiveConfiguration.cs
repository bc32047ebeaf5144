namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ArchiveConfiguration", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class ArchiveConfiguration : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.ArchiveColumnInfo[] ArchiveColumnInfo {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.SelectableMDOListItem[] ArchiveEntityInfo {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services85.ArchiveOrderByInfo[] ArchiveOrderByInfo {
            get; set;
        }
    }
}
