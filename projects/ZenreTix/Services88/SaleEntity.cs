namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SaleEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class SaleEntity : Carrier
    {
        [DataMember(Order=10)]
        public ZenreTix.Services88.Appointment Appointment {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services88.Associate Associate {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services88.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=13)]
        public ZenreTix.Services88.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=14)]
        public ZenreTix.Services88.Contact Contact {
            get; set;
        }

        [DataMember(Order=15)]
        public ZenreTix.Services88.Project Project {
            get; set;
        }

        [DataMember(Order=16)]
        public string SaleText {
            get; set;
        }

        [DataMember(Order=17)]
        public ZenreTix.Services88.Person Person {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services88.Currency Currency {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services88.Competitor Competitor {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services88.Credited Credited {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services88.Rating Rating {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services88.Reason Reason {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services88.Source Source {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services88.SaleStatus Status {
            get; set;
        }

        [DataMember(Order=25)]
        public System.DateTime Saledate {
            get; set;
        }

        [DataMember(Order=26)]
        public double Amount {
            get; set;
        }

        [DataMember(Order=27)]
        public int SaleId {
            get; set;
        }

        [DataMember(Order=28)]
        public double Earning {
            get; set;
        }

        [DataMember(Order=29)]
        public double EarningPercent {
            get; set;
        }

        [DataMember(Order=30)]
        public string Heading {
            get; set;
        }

        [DataMember(Order=31)]
        public string Number {
            get; set;
        }

        [DataMember(Order=32)]
        public short Probability {
            get; set;
        }

        [DataMember(Order=33)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=34)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=35)]
        public ZenreTix.Services88.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=36)]
        public int ActiveLinks {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services88.Link[] Links {
            get; set;
        }

        [DataMember(Order=38)]
        public System.DateTime NextDueDate {
            get; set;
        }

        [DataMember(Order=39)]
        public string Postit {
            get; set;
        }

        [DataMember(Order=40)]
        public ZenreTix.Services88.SaleType SaleType {
            get; set;
        }

        [DataMember(Order=41)]
        public ZenreTix.Services88.ReasonSold ReasonSold {
            get; set;
        }

        [DataMember(Order=42)]
        public ZenreTix.Services88.ReasonStalled ReasonStalled {
            get; set;
        }

        [DataMember(Order=43)]
        public System.DateTime ReopenDate {
            get; set;
        }

        [DataMember(Order=44)]
        public ZenreTix.Services88.SaleStakeholder[] SaleStakeholders {
            get; set;
        }

        [DataMember(Order=45)]
        public int ActiveErpLinks {
            get; set;
        }

        [DataMember(Order=46)]
        public ZenreTix.Services88.StringDictionary UserDefinedFields {
            get; set;
        }

        [DataMember(Order=47)]
        public ZenreTix.Services88.StringDictionary ExtraFields {
            get; set;
        }

        [DataMember(Order=48)]
        public ZenreTix.Services88.StringDictionary CustomFields {
            get; set;
        }

        [DataMember(Order=49)]
        public System.DateTime PublishEventDate {
            get; set;
        }

        [DataMember(Order=50)]
        public System.DateTime PublishTo {
            get; set;
        }

        [DataMember(Order=51)]
        public System.DateTime PublishFrom {
            get; set;
        }

        [DataMember(Order=52)]
        public bool IsPublished {
            get; set;
        }

        [DataMember(Order=53)]
        public ZenreTix.Services88.VisibleFor[] VisibleFor {
            get; set;
        }
    }
}
