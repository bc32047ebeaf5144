namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpConnectionListMapping", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class ErpConnectionListMapping : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services87.MDOListItem CrmList {
            get; set;
        }

        [DataMember(Order=11)]
        public string ErpListName {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.ErpCrmListItemMapping[] ErpCrmListItemMappings {
            get; set;
        }

        [DataMember(Order=13)]
        public string ErpActorTypeName {
            get; set;
        }

        [DataMember(Order=14)]
        public int ErpFieldId {
            get; set;
        }
    }
}
