namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleSummary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public class SaleSummary : Carrier
    {
        [DataMember(Order=10)]
        public string BaseCurrency {
            get; set;
        }

        [DataMember(Order=11)]
        public string OwnCurrency {
            get; set;
        }

        [DataMember(Order=12)]
        public string SoldTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=13)]
        public string Sold {
            get; set;
        }

        [DataMember(Order=14)]
        public string SoldTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=15)]
        public string Lost {
            get; set;
        }

        [DataMember(Order=16)]
        public string LostTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=17)]
        public string LostTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=18)]
        public string Open {
            get; set;
        }

        [DataMember(Order=19)]
        public string OpenTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=20)]
        public string OpenTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=21)]
        public string OpenWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=22)]
        public string OpenWeightedOwnCurrency {
            get; set;
        }

        [DataMember(Order=23)]
        public string PreviousOverdue {
            get; set;
        }

        [DataMember(Order=24)]
        public string PreviousOverdueTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=25)]
        public string PreviousOverdueTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=26)]
        public string PreviousOverdueWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=27)]
        public string PreviousOverdueWeightedOwnCurrency {
            get; set;
        }

        [DataMember(Order=28)]
        public string CurrentOverdue {
            get; set;
        }

        [DataMember(Order=29)]
        public string CurrentOverdueTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=30)]
        public string CurrentOverdueTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=31)]
        public string CurrentOverdueWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=32)]
        public string CurrentOverdueWeightedOwnCurrency {
            get; set;
        }

        [DataMember(Order=33)]
        public string FutureOpen {
            get; set;
        }

        [DataMember(Order=34)]
        public string FutureOpenTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=35)]
        public string FutureOpenTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=36)]
        public string FutureOpenWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=37)]
        public string FutureOpenWeightedOwnCurrency {
            get; set;
        }
    }
}
