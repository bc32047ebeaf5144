namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleTypeEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class SaleTypeEntity : Carrier
    {
        [DataMember(Order=10)]
        public int SaleTypeId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=13)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.DurationUnit DurationUnit {
            get; set;
        }

        [DataMember(Order=15)]
        public int SaleDuration {
            get; set;
        }

        [DataMember(Order=16)]
        public int SaleTypeCatId {
            get; set;
        }

        [DataMember(Order=17)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=18)]
        public bool HasGuide {
            get; set;
        }

        [DataMember(Order=19)]
        public bool HasStakeholders {
            get; set;
        }

        [DataMember(Order=20)]
        public bool IsAutoAdvance {
            get; set;
        }

        [DataMember(Order=21)]
        public bool AllowQuoteAlternatives {
            get; set;
        }

        [DataMember(Order=22)]
        public int DefaultQuoteValidity {
            get; set;
        }

        [DataMember(Order=23)]
        public int QuoteLinesTemplate {
            get; set;
        }

        [DataMember(Order=24)]
        public int ConfirmationLinesTemplate {
            get; set;
        }

        [DataMember(Order=25)]
        public bool MaxDiscountPercentSet {
            get; set;
        }

        [DataMember(Order=26)]
        public bool MinEarningPercentSet {
            get; set;
        }

        [DataMember(Order=27)]
        public int MaxDiscountPercent {
            get; set;
        }

        [DataMember(Order=28)]
        public int MinEarningPercent {
            get; set;
        }

        [DataMember(Order=29)]
        public int GroupQuoteLinesBy {
            get; set;
        }

        [DataMember(Order=30)]
        public int SortGroupLinesBy {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services87.SelectableMDOListItem[] Stages {
            get; set;
        }
    }
}
