namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteContext", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class QuoteContext : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services85.Associate CRMAssociate {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services85.Sale CRMSale {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services85.QuoteVersion CRMQuoteVersion {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services85.QuoteAlternative CRMQuoteAlternative {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services85.QuoteLine CRMQuoteLine {
            get; set;
        }

        [DataMember(Order=15)]
        public string UserLanguageCode {
            get; set;
        }
    }
}
