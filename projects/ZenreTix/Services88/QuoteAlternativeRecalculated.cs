namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteAlternativeRecalculated", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class QuoteAlternativeRecalculated : Carrier
    {
        [DataMember(Order=10)]
        public bool QuoteLinesHasChanged {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.QuoteAlternative ChangedQuoteAlternative {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.ChangedData Changes {
            get; set;
        }
    }
}
