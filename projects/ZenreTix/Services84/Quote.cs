namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Quote", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class Quote : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteId {
            get; set;
        }

        [DataMember(Order=11)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=12)]
        public int QuoteConnectionId {
            get; set;
        }

        [DataMember(Order=13)]
        public string ERPQuoteKey {
            get; set;
        }

        [DataMember(Order=14)]
        public string ERPOrderKey {
            get; set;
        }

        [DataMember(Order=15)]
        public int ActiveQuoteVersionId {
            get; set;
        }

        [DataMember(Order=16)]
        public int AcceptedQuoteAlternativeId {
            get; set;
        }

        [DataMember(Order=17)]
        public short UseValuesFromQuote {
            get; set;
        }

        [DataMember(Order=18)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=19)]
        public string PoNumber {
            get; set;
        }

        [DataMember(Order=20)]
        public string OrderComment {
            get; set;
        }

        [DataMember(Order=21)]
        public string PreferredEmailCulture {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services84.QuoteVersion ActiveQuoteVersion {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services84.QuoteAlternative FavoriteQuoteAlternative {
            get; set;
        }
    }
}
