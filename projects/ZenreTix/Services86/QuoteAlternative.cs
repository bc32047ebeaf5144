namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteAlternative", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class QuoteAlternative : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteAlternativeId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ERPQuoteAlternativeKey {
            get; set;
        }

        [DataMember(Order=12)]
        public int QuoteVersionId {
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
        public ZenreTix.Services86.QuoteStatus Status {
            get; set;
        }

        [DataMember(Order=16)]
        public string Reason {
            get; set;
        }

        [DataMember(Order=17)]
        public double ERPDiscountPercent {
            get; set;
        }

        [DataMember(Order=18)]
        public double ERPDiscountAmount {
            get; set;
        }

        [DataMember(Order=19)]
        public double DiscountPercent {
            get; set;
        }

        [DataMember(Order=20)]
        public double DiscountAmount {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services86.ValueOverride UserValueOverride {
            get; set;
        }

        [DataMember(Order=22)]
        public string VATInfo {
            get; set;
        }

        [DataMember(Order=23)]
        public double VAT {
            get; set;
        }

        [DataMember(Order=24)]
        public double EarningPercent {
            get; set;
        }

        [DataMember(Order=25)]
        public double EarningAmount {
            get; set;
        }

        [DataMember(Order=26)]
        public double SubTotal {
            get; set;
        }

        [DataMember(Order=27)]
        public double TotalPrice {
            get; set;
        }

        [DataMember(Order=28)]
        public string ExtraField1 {
            get; set;
        }

        [DataMember(Order=29)]
        public string ExtraField2 {
            get; set;
        }

        [DataMember(Order=30)]
        public string ExtraField3 {
            get; set;
        }

        [DataMember(Order=31)]
        public string ExtraField4 {
            get; set;
        }

        [DataMember(Order=32)]
        public string ExtraField5 {
            get; set;
        }
    }
}
