namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteListItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class QuoteListItem : Carrier
    {
        [DataMember(Order=10)]
        public string ERPQuoteListItemKey {
            get; set;
        }

        [DataMember(Order=11)]
        public string DisplayValue {
            get; set;
        }

        [DataMember(Order=12)]
        public string DisplayDescription {
            get; set;
        }
    }
}
