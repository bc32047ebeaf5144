namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpConnectionListMappingContainer", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ErpConnectionListMappingContainer : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.ErpConnectionListMapping[] ErpListItemMappings {
            get; set;
        }

        [DataMember(Order=11)]
        public int ErpConnectionId {
            get; set;
        }

        [DataMember(Order=12)]
        public string ErpConnectionName {
            get; set;
        }
    }
}
