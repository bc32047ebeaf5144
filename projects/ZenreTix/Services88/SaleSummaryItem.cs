namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleSummaryItem", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaleSummaryItem
    {
        [DataMember(Order=10)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=11)]
        public System.DateTime SaleDate {
            get; set;
        }

        [DataMember(Order=12)]
        public short Probability {
            get; set;
        }

        [DataMember(Order=13)]
        public string Heading {
            get; set;
        }

        [DataMember(Order=14)]
        public double Amount {
            get; set;
        }

        [DataMember(Order=15)]
        public string Currency {
            get; set;
        }

        [DataMember(Order=16)]
        public double AmountInBaseCurrency {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.SaleStatus Status {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services88.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime Registered {
            get; set;
        }
    }
}
