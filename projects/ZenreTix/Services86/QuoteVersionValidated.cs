namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersionValidated", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class QuoteVersionValidated : Carrier
    {
        [DataMember(Order=10)]
        public bool IsOk {
            get; set;
        }

        [DataMember(Order=11)]
        public string UserExplanation {
            get; set;
        }

        [DataMember(Order=12)]
        public string TechExplanation {
            get; set;
        }

        [DataMember(Order=13)]
        public string ErrorCode {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services86.Sale ChangedSale {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services86.Quote ChangedQuote {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services86.QuoteVersion ChangedQuoteVersion {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services86.QuoteAlternativeRecalculated[] ChangedQuoteAlternatives {
            get; set;
        }
    }
}
