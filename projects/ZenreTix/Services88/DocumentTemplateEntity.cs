namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DocumentTemplateEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class DocumentTemplateEntity : Carrier
    {
        [DataMember(Order=10)]
        public int DocumentTemplateId {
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
        public short SaveInDb {
            get; set;
        }

        [DataMember(Order=14)]
        public string Filename {
            get; set;
        }

        [DataMember(Order=15)]
        public string DefaultOref {
            get; set;
        }

        [DataMember(Order=16)]
        public ZenreTix.Services88.DocTmplType RecordType {
            get; set;
        }

        [DataMember(Order=17)]
        public bool Deleted {
            get; set;
        }

        [DataMember(Order=18)]
        public ZenreTix.Services88.DocTmplDirection Direction {
            get; set;
        }

        [DataMember(Order=19)]
        public int AutoeventId {
            get; set;
        }

        [DataMember(Order=20)]
        public int IntentId {
            get; set;
        }

        [DataMember(Order=21)]
        public bool IsDefaultPublished {
            get; set;
        }

        [DataMember(Order=22)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=23)]
        public int LoadTemplateFromPlugin {
            get; set;
        }

        [DataMember(Order=24)]
        public string MimeType {
            get; set;
        }

        [DataMember(Order=25)]
        public bool IsInUseInGuides {
            get; set;
        }

        [DataMember(Order=26)]
        public string DocumentTypeKey {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services88.DocTmplQuoteType QuoteDocType {
            get; set;
        }

        [DataMember(Order=28)]
        public ZenreTix.Services88.DocTmplPrivacyType PrivacyDocType {
            get; set;
        }

        [DataMember(Order=29)]
        public string EmailSubject {
            get; set;
        }

        [DataMember(Order=30)]
        public bool IncludeSignature {
            get; set;
        }

        [DataMember(Order=31)]
        public bool ShowCurrents {
            get; set;
        }

        [DataMember(Order=32)]
        public ZenreTix.Services88.SenderMailMode SenderEmailMode {
            get; set;
        }

        [DataMember(Order=33)]
        public string SenderEmailAddress {
            get; set;
        }

        [DataMember(Order=34)]
        public ZenreTix.Services88.DocTmplInvitationType InvitationDocType {
            get; set;
        }
    }
}
