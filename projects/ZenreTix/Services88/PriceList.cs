namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PriceList", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class PriceList : Carrier
    {
        [DataMember(Order=10)]
        public int PriceListId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ERPPriceListKey {
            get; set;
        }

        [DataMember(Order=12)]
        public int QuoteConnectionId {
            get; set;
        }

        [DataMember(Order=13)]
        public string Name {
            get; set;
        }

        [DataMember(Order=14)]
        public string Description {
            get; set;
        }

        [DataMember(Order=15)]
        public string Currency {
            get; set;
        }

        [DataMember(Order=16)]
        public string CurrencyName {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime ValidFrom {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime ValidTo {
            get; set;
        }

        [DataMember(Order=19)]
        public bool IsActive {
            get; set;
        }
    }
}
