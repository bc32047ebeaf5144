namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class DocumentEntity : Carrier
    {
        [DataMember(Order=10)]
        public int DocumentId {
            get; set;
        }

        [DataMember(Order=11)]
        public ZenreTix.Services87.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=12)]
        public ZenreTix.Services87.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=13)]
        public string Attention {
            get; set;
        }

        [DataMember(Order=14)]
        public string Header {
            get; set;
        }

        [DataMember(Order=15)]
        public string Name {
            get; set;
        }

        [DataMember(Order=16)]
        public string OurRef {
            get; set;
        }

        [DataMember(Order=17)]
        public string YourRef {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=19)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=20)]
        public string Description {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services87.DocumentTemplate DocumentTemplate {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services87.Person Person {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services87.Associate Associate {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services87.Contact Contact {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services87.Project Project {
            get; set;
        }

        [DataMember(Order=26)]
        public System.DateTime Date {
            get; set;
        }

        [DataMember(Order=27)]
        public string ExternalRef {
            get; set;
        }

        [DataMember(Order=28)]
        public ZenreTix.Services87.ActivityStatus Completed {
            get; set;
        }

        [DataMember(Order=29)]
        public int ActiveLinks {
            get; set;
        }

        [DataMember(Order=30)]
        public ZenreTix.Services87.AppointmentType Type {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services87.Link[] Links {
            get; set;
        }

        [DataMember(Order=32)]
        public ZenreTix.Services87.DocumentLockSemantics LockSemantics {
            get; set;
        }

        [DataMember(Order=33)]
        public ZenreTix.Services87.Sale Sale {
            get; set;
        }

        [DataMember(Order=34)]
        public int SuggestedDocumentId {
            get; set;
        }

        [DataMember(Order=35)]
        public int Snum {
            get; set;
        }

        [DataMember(Order=36)]
        public ZenreTix.Services87.StringDictionary UserDefinedFields {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services87.StringDictionary ExtraFields {
            get; set;
        }

        [DataMember(Order=38)]
        public ZenreTix.Services87.StringDictionary CustomFields {
            get; set;
        }

        [DataMember(Order=39)]
        public System.DateTime PublishEventDate {
            get; set;
        }

        [DataMember(Order=40)]
        public System.DateTime PublishTo {
            get; set;
        }

        [DataMember(Order=41)]
        public System.DateTime PublishFrom {
            get; set;
        }

        [DataMember(Order=42)]
        public bool IsPublished {
            get; set;
        }

        [DataMember(Order=43)]
        public ZenreTix.Services87.VisibleFor[] VisibleFor {
            get; set;
        }
    }
}
