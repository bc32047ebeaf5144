namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteContext", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class QuoteContext : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services86.Associate CRMAssociate {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services86.Sale CRMSale {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services86.QuoteVersion CRMQuoteVersion {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services86.QuoteAlternative CRMQuoteAlternative {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.QuoteLine CRMQuoteLine {
            get; set;
        }

        [DataMember(Order=15)]
        public string UserLanguageCode {
            get; set;
        }
    }
}
