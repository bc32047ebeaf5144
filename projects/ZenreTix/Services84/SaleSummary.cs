namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleSummary", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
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
        public double SoldTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=13)]
        public int Sold {
            get; set;
        }

        [DataMember(Order=14)]
        public double SoldTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=15)]
        public int Lost {
            get; set;
        }

        [DataMember(Order=16)]
        public double LostTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=17)]
        public double LostTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=18)]
        public int Open {
            get; set;
        }

        [DataMember(Order=19)]
        public double OpenTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=20)]
        public double OpenTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=21)]
        public double OpenWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=22)]
        public double OpenWeightedOwnCurrency {
            get; set;
        }

        [DataMember(Order=23)]
        public int PreviousOverdue {
            get; set;
        }

        [DataMember(Order=24)]
        public double PreviousOverdueTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=25)]
        public double PreviousOverdueTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=26)]
        public double PreviousOverdueWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=27)]
        public double PreviousOverdueWeightedOwnCurrency {
            get; set;
        }

        [DataMember(Order=28)]
        public int CurrentOverdue {
            get; set;
        }

        [DataMember(Order=29)]
        public double CurrentOverdueTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=30)]
        public double CurrentOverdueTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=31)]
        public double CurrentOverdueWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=32)]
        public double CurrentOverdueWeightedOwnCurrency {
            get; set;
        }

        [DataMember(Order=33)]
        public int FutureOpen {
            get; set;
        }

        [DataMember(Order=34)]
        public double FutureOpenTotalBaseCurrency {
            get; set;
        }

        [DataMember(Order=35)]
        public double FutureOpenTotalOwnCurrency {
            get; set;
        }

        [DataMember(Order=36)]
        public double FutureOpenWeightedBaseCurrency {
            get; set;
        }

        [DataMember(Order=37)]
        public double FutureOpenWeightedOwnCurrency {
            get; set;
        }
    }
}
