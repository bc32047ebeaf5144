namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="QuoteVersion", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class QuoteVersion : Carrier
    {
        [DataMember(Order=10)]
        public int QuoteVersionId {
            get; set;
        }

        [DataMember(Order=11)]
        public string ERPQuoteVersionKey {
            get; set;
        }

        [DataMember(Order=12)]
        public int QuoteId {
            get; set;
        }

        [DataMember(Order=13)]
        public string Description {
            get; set;
        }

        [DataMember(Order=14)]
        public string Number {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services84.QuoteVersionState State {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services84.QuoteVersionState ArchivedState {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services84.QuoteStatus Status {
            get; set;
        }

        [DataMember(Order=18)]
        public string Reason {
            get; set;
        }

        [DataMember(Order=19)]
        public int LikelyQuoteAlternativeId {
            get; set;
        }

        [DataMember(Order=20)]
        public System.DateTime SentDate {
            get; set;
        }

        [DataMember(Order=21)]
        public int FollowupId {
            get; set;
        }

        [DataMember(Order=22)]
        public System.DateTime ExpirationDate {
            get; set;
        }

        [DataMember(Order=23)]
        public int DeliveryCountryId {
            get; set;
        }

        [DataMember(Order=24)]
        public bool HasOwnDeliveryAddress {
            get; set;
        }

        [DataMember(Order=25)]
        public int InvoiceCountryId {
            get; set;
        }

        [DataMember(Order=26)]
        public bool HasOwnInvoiceAddress {
            get; set;
        }

        [DataMember(Order=27)]
        public string ERPPaymentTermsKey {
            get; set;
        }

        [DataMember(Order=28)]
        public string ERPPaymentTypeKey {
            get; set;
        }

        [DataMember(Order=29)]
        public string ERPDeliveryTermsKey {
            get; set;
        }

        [DataMember(Order=30)]
        public string ERPDeliveryTypeKey {
            get; set;
        }

        [DataMember(Order=31)]
        public int Rank {
            get; set;
        }

        [DataMember(Order=32)]
        public int ApprovedBy {
            get; set;
        }

        [DataMember(Order=33)]
        public string ApprovedText {
            get; set;
        }

        [DataMember(Order=34)]
        public int ApprovedRegisteredBy {
            get; set;
        }

        [DataMember(Order=35)]
        public System.DateTime ApprovedRegisteredDate {
            get; set;
        }

        [DataMember(Order=36)]
        public string ExtraField1 {
            get; set;
        }

        [DataMember(Order=37)]
        public string ExtraField2 {
            get; set;
        }

        [DataMember(Order=38)]
        public string ExtraField3 {
            get; set;
        }

        [DataMember(Order=39)]
        public string ExtraField4 {
            get; set;
        }

        [DataMember(Order=40)]
        public string ExtraField5 {
            get; set;
        }

        [DataMember(Order=41)]
        public System.DateTime LastRecalculated {
            get; set;
        }

        [DataMember(Order=42)]
        public System.DateTime Updated {
            get; set;
        }

        [DataMember(Order=43)]
        public int UpdatedAssociateId {
            get; set;
        }

        [DataMember(Order=44)]
        public System.DateTime Registered {
            get; set;
        }

        [DataMember(Order=45)]
        public int RegisteredAssociateId {
            get; set;
        }

        [DataMember(Order=46)]
        public ZenreTix.Services84.QuoteAlternative[] QuoteAlternatives {
            get; set;
        }
    }
}
