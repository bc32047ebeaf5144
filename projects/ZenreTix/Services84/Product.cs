namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Product", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class Product : Carrier
    {
        [DataMember(Order=10)]
        public int ProductId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ERPProductKey {
            get; set;
        }

        [DataMember(Order=12)]
        public string ERPPriceListKey {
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
        public string Code {
            get; set;
        }

        [DataMember(Order=16)]
        public string PriceUnit {
            get; set;
        }

        [DataMember(Order=17)]
        public string QuantityUnit {
            get; set;
        }

        [DataMember(Order=18)]
        public bool IsSubscription {
            get; set;
        }

        [DataMember(Order=19)]
        public string SubscriptionUnit {
            get; set;
        }

        [DataMember(Order=20)]
        public double DefaultSubscriptionQuantity {
            get; set;
        }

        [DataMember(Order=21)]
        public string ItemNumber {
            get; set;
        }

        [DataMember(Order=22)]
        public string Url {
            get; set;
        }

        [DataMember(Order=23)]
        public string ProductCategoryKey {
            get; set;
        }

        [DataMember(Order=24)]
        public string ProductFamilyKey {
            get; set;
        }

        [DataMember(Order=25)]
        public string ProductTypeKey {
            get; set;
        }

        [DataMember(Order=26)]
        public double VAT {
            get; set;
        }

        [DataMember(Order=27)]
        public string VATInfo {
            get; set;
        }

        [DataMember(Order=28)]
        public double UnitCost {
            get; set;
        }

        [DataMember(Order=29)]
        public double UnitMinimumPrice {
            get; set;
        }

        [DataMember(Order=30)]
        public double UnitListPrice {
            get; set;
        }

        [DataMember(Order=31)]
        public bool InAssortment {
            get; set;
        }

        [DataMember(Order=32)]
        public string Supplier {
            get; set;
        }

        [DataMember(Order=33)]
        public string SupplierCode {
            get; set;
        }

        [DataMember(Order=34)]
        public string Rights {
            get; set;
        }

        [DataMember(Order=35)]
        public string Rule {
            get; set;
        }

        [DataMember(Order=36)]
        public ZenreTix.Services84.ProductExtraDataField[] ExtraInfo {
            get; set;
        }

        [DataMember(Order=37)]
        public string RawExtraInfo {
            get; set;
        }

        [DataMember(Order=38)]
        public string ExtraField1 {
            get; set;
        }

        [DataMember(Order=39)]
        public string ExtraField2 {
            get; set;
        }

        [DataMember(Order=40)]
        public string ExtraField3 {
            get; set;
        }

        [DataMember(Order=41)]
        public string ExtraField4 {
            get; set;
        }

        [DataMember(Order=42)]
        public string ExtraField5 {
            get; set;
        }

        [DataMember(Order=43)]
        public double InStock {
            get; set;
        }
    }
}
