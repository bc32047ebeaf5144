namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteLine", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class QuoteLine : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteLineId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ERPQuoteLineKey {
            get; set;
        }

        [DataMember(Order=12)]
        public int QuoteAlternativeId {
            get; set;
        }

        [DataMember(Order=13)]
        public string ERPProductKey {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services87.QuoteStatus Status {
            get; set;
        }

        [DataMember(Order=15)]
        public string Reason {
            get; set;
        }

        [DataMember(Order=16)]
        public double Quantity {
            get; set;
        }

        [DataMember(Order=17)]
        public double DeliveredQuantity {
            get; set;
        }

        [DataMember(Order=18)]
        public int Rank {
            get; set;
        }

        [DataMember(Order=19)]
        public string Name {
            get; set;
        }

        [DataMember(Order=20)]
        public string Description {
            get; set;
        }

        [DataMember(Order=21)]
        public string Code {
            get; set;
        }

        [DataMember(Order=22)]
        public string QuantityUnit {
            get; set;
        }

        [DataMember(Order=23)]
        public string PriceUnit {
            get; set;
        }

        [DataMember(Order=24)]
        public string ItemNumber {
            get; set;
        }

        [DataMember(Order=25)]
        public string Url {
            get; set;
        }

        [DataMember(Order=26)]
        public string ProductCategoryKey {
            get; set;
        }

        [DataMember(Order=27)]
        public string ProductFamilyKey {
            get; set;
        }

        [DataMember(Order=28)]
        public string ProductTypeKey {
            get; set;
        }

        [DataMember(Order=29)]
        public string Supplier {
            get; set;
        }

        [DataMember(Order=30)]
        public string SupplierCode {
            get; set;
        }

        [DataMember(Order=31)]
        public string Thumbnail {
            get; set;
        }

        [DataMember(Order=32)]
        public string VATInfo {
            get; set;
        }

        [DataMember(Order=33)]
        public double VAT {
            get; set;
        }

        [DataMember(Order=34)]
        public double UnitCost {
            get; set;
        }

        [DataMember(Order=35)]
        public double UnitMinimumPrice {
            get; set;
        }

        [DataMember(Order=36)]
        public double UnitListPrice {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services87.ProductExtraDataField[] ExtraInfo {
            get; set;
        }

        [DataMember(Order=38)]
        public string RawExtraInfo {
            get; set;
        }

        [DataMember(Order=39)]
        public bool IsSubscription {
            get; set;
        }

        [DataMember(Order=40)]
        public string SubscriptionUnit {
            get; set;
        }

        [DataMember(Order=41)]
        public double SubscriptionQuantity {
            get; set;
        }

        [DataMember(Order=42)]
        public System.DateTime SubscriptionStart {
            get; set;
        }

        [DataMember(Order=43)]
        public double ERPDiscountPercent {
            get; set;
        }

        [DataMember(Order=44)]
        public double ERPDiscountAmount {
            get; set;
        }

        [DataMember(Order=45)]
        public double DiscountPercent {
            get; set;
        }

        [DataMember(Order=46)]
        public double DiscountAmount {
            get; set;
        }

        [DataMember(Order=47)]
        public ZenreTix.Services87.ValueOverride UserValueOverride {
            get; set;
        }

        [DataMember(Order=48)]
        public double EarningPercent {
            get; set;
        }

        [DataMember(Order=49)]
        public double EarningAmount {
            get; set;
        }

        [DataMember(Order=50)]
        public double SubTotal {
            get; set;
        }

        [DataMember(Order=51)]
        public double TotalPrice {
            get; set;
        }

        [DataMember(Order=52)]
        public string Rights {
            get; set;
        }

        [DataMember(Order=53)]
        public string Rule {
            get; set;
        }

        [DataMember(Order=54)]
        public string ExtraField1 {
            get; set;
        }

        [DataMember(Order=55)]
        public string ExtraField2 {
            get; set;
        }

        [DataMember(Order=56)]
        public string ExtraField3 {
            get; set;
        }

        [DataMember(Order=57)]
        public string ExtraField4 {
            get; set;
        }

        [DataMember(Order=58)]
        public string ExtraField5 {
            get; set;
        }
    }
}
