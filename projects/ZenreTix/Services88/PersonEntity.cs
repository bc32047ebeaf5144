namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PersonEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
    public class PersonEntity : Carrier
    {
        [DataMember(Order=10)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Firstname {
            get; set;
        }

        [DataMember(Order=12)]
        public string MiddleName {
            get; set;
        }

        [DataMember(Order=13)]
        public string Lastname {
            get; set;
        }

        [DataMember(Order=14)]
        public string Mrmrs {
            get; set;
        }

        [DataMember(Order=15)]
        public string Title {
            get; set;
        }

        [DataMember(Order=16)]
        public System.DateTime UpdatedDate {
            get; set;
        }

        [DataMember(Order=17)]
        public System.DateTime CreatedDate {
            get; set;
        }

        [DataMember(Order=18)]
        public System.DateTime BirthDate {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services88.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services88.EntityElement[] Emails {
            get; set;
        }

        [DataMember(Order=21)]
        public string Description {
            get; set;
        }

        [DataMember(Order=22)]
        public bool IsAssociate {
            get; set;
        }

        [DataMember(Order=23)]
        public ZenreTix.Services88.EntityElement[] PrivatePhones {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services88.EntityElement[] Faxes {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services88.EntityElement[] MobilePhones {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services88.EntityElement[] OfficePhones {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services88.EntityElement[] OtherPhones {
            get; set;
        }

        [DataMember(Order=28)]
        public ZenreTix.Services88.Position Position {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services88.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=30)]
        public ZenreTix.Services88.Contact Contact {
            get; set;
        }

        [DataMember(Order=31)]
        public ZenreTix.Services88.Country Country {
            get; set;
        }

        [DataMember(Order=32)]
        public ZenreTix.Services88.SelectableMDOListItem[] Interests {
            get; set;
        }

        [DataMember(Order=33)]
        public string PersonNumber {
            get; set;
        }

        [DataMember(Order=34)]
        public string FullName {
            get; set;
        }

        [DataMember(Order=35)]
        public bool NoMailing {
            get; set;
        }

        [DataMember(Order=36)]
        public bool UsePersonAddress {
            get; set;
        }

        [DataMember(Order=37)]
        public bool Retired {
            get; set;
        }

        [DataMember(Order=38)]
        public ZenreTix.Services88.EntityElement[] Urls {
            get; set;
        }

        [DataMember(Order=39)]
        public string FormalName {
            get; set;
        }

        [DataMember(Order=40)]
        public ZenreTix.Services88.Address Address {
            get; set;
        }

        [DataMember(Order=41)]
        public string Post3 {
            get; set;
        }

        [DataMember(Order=42)]
        public string Post2 {
            get; set;
        }

        [DataMember(Order=43)]
        public string Post1 {
            get; set;
        }

        [DataMember(Order=44)]
        public string Kanalname {
            get; set;
        }

        [DataMember(Order=45)]
        public string Kanafname {
            get; set;
        }

        [DataMember(Order=46)]
        public ZenreTix.Services88.Associate CorrespondingAssociate {
            get; set;
        }

        [DataMember(Order=47)]
        public ZenreTix.Services88.Category Category {
            get; set;
        }

        [DataMember(Order=48)]
        public ZenreTix.Services88.Business Business {
            get; set;
        }

        [DataMember(Order=49)]
        public ZenreTix.Services88.Associate Associate {
            get; set;
        }

        [DataMember(Order=50)]
        public string Salutation {
            get; set;
        }

        [DataMember(Order=51)]
        public int ActiveInterests {
            get; set;
        }

        [DataMember(Order=52)]
        public ZenreTix.Services88.Associate SupportAssociate {
            get; set;
        }

        [DataMember(Order=53)]
        public ZenreTix.Services88.TicketPriority TicketPriority {
            get; set;
        }

        [DataMember(Order=54)]
        public ZenreTix.Services88.CustomerLanguage CustomerLanguage {
            get; set;
        }

        [DataMember(Order=55)]
        public int DbiAgentId {
            get; set;
        }

        [DataMember(Order=56)]
        public string DbiKey {
            get; set;
        }

        [DataMember(Order=57)]
        public System.DateTime DbiLastModified {
            get; set;
        }

        [DataMember(Order=58)]
        public System.DateTime DbiLastSyncronized {
            get; set;
        }

        [DataMember(Order=59)]
        public short SentInfo {
            get; set;
        }

        [DataMember(Order=60)]
        public short ShowContactTickets {
            get; set;
        }

        [DataMember(Order=61)]
        public ZenreTix.Services88.UserInfo UserInfo {
            get; set;
        }

        [DataMember(Order=62)]
        public ZenreTix.Services88.EntityElement[] ChatEmails {
            get; set;
        }

        [DataMember(Order=63)]
        public ZenreTix.Services88.EntityElement[] InternetPhones {
            get; set;
        }

        [DataMember(Order=64)]
        public short Source {
            get; set;
        }

        [DataMember(Order=65)]
        public int ActiveErpLinks {
            get; set;
        }

        [DataMember(Order=66)]
        public ZenreTix.Services88.SelectableMDOListItem[] ShipmentTypes {
            get; set;
        }

        [DataMember(Order=67)]
        public ZenreTix.Services88.ConsentInfo[] Consents {
            get; set;
        }

        [DataMember(Order=68)]
        public string[] BounceEmails {
            get; set;
        }

        [DataMember(Order=69)]
        public int ActiveStatusMonitorId {
            get; set;
        }

        [DataMember(Order=70)]
        public ZenreTix.Services88.StringDictionary UserDefinedFields {
            get; set;
        }

        [DataMember(Order=71)]
        public ZenreTix.Services88.StringDictionary ExtraFields {
            get; set;
        }

        [DataMember(Order=72)]
        public ZenreTix.Services88.StringDictionary CustomFields {
            get; set;
        }
    }
}
