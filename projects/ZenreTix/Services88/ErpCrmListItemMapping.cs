namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ErpCrmListItemMapping", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class ErpCrmListItemMapping : Carrier
    {
        [DataMember(Order=10)]
        public string ErpListItemId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ErpListItemName {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.MDOListItem CrmListItem {
            get; set;
        }
    }
}
