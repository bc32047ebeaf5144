namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContactEntity", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class ContactEntity : Carrier
    {
        [DataMember(Order=10)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public string Department {
            get; set;
        }

        [DataMember(Order=13)]
        public string OrgNr {
            get; set;
        }

        [DataMember(Order=14)]
        public string Number1 {
            get; set;
        }

        [DataMember(Order=15)]
        public string Number2 {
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
        public ZenreTix.Services86.EntityElement[] Emails {
            get; set;
        }

        [DataMember(Order=19)]
        public ZenreTix.Services86.SelectableMDOListItem[] Interests {
            get; set;
        }

        [DataMember(Order=20)]
        public ZenreTix.Services86.EntityElement[] Urls {
            get; set;
        }

        [DataMember(Order=21)]
        public ZenreTix.Services86.EntityElement[] Phones {
            get; set;
        }

        [DataMember(Order=22)]
        public ZenreTix.Services86.EntityElement[] Faxes {
            get; set;
        }

        [DataMember(Order=23)]
        public string Description {
            get; set;
        }

        [DataMember(Order=24)]
        public ZenreTix.Services86.Associate UpdatedBy {
            get; set;
        }

        [DataMember(Order=25)]
        public ZenreTix.Services86.Associate CreatedBy {
            get; set;
        }

        [DataMember(Order=26)]
        public ZenreTix.Services86.Associate Associate {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services86.Business Business {
            get; set;
        }

        [DataMember(Order=28)]
        public ZenreTix.Services86.Category Category {
            get; set;
        }

        [DataMember(Order=29)]
        public ZenreTix.Services86.Country Country {
            get; set;
        }

        [DataMember(Order=30)]
        public ZenreTix.Services86.Person[] Persons {
            get; set;
        }

        [DataMember(Order=31)]
        public bool NoMailing {
            get; set;
        }

        [DataMember(Order=32)]
        public string Kananame {
            get; set;
        }

        [DataMember(Order=33)]
        public bool Xstop {
            get; set;
        }

        [DataMember(Order=34)]
        public int ActiveInterests {
            get; set;
        }

        [DataMember(Order=35)]
        public int GroupId {
            get; set;
        }

        [DataMember(Order=36)]
        public int ActiveStatusMonitorId {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services86.Associate SupportAssociate {
            get; set;
        }

        [DataMember(Order=38)]
        public ZenreTix.Services86.TicketPriority TicketPriority {
            get; set;
        }

        [DataMember(Order=39)]
        public ZenreTix.Services86.CustomerLanguage CustomerLanguage {
            get; set;
        }

        [DataMember(Order=40)]
        public short Deleted {
            get; set;
        }

        [DataMember(Order=41)]
        public int DbiAgentId {
            get; set;
        }

        [DataMember(Order=42)]
        public System.DateTime DbiLastSyncronized {
            get; set;
        }

        [DataMember(Order=43)]
        public string DbiKey {
            get; set;
        }

        [DataMember(Order=44)]
        public System.DateTime DbiLastModified {
            get; set;
        }

        [DataMember(Order=45)]
        public ZenreTix.Services86.Person SupportPerson {
            get; set;
        }

        [DataMember(Order=46)]
        public ZenreTix.Services86.Address Address {
            get; set;
        }

        [DataMember(Order=47)]
        public short Source {
            get; set;
        }

        [DataMember(Order=48)]
        public int ActiveErpLinks {
            get; set;
        }

        [DataMember(Order=49)]
        public ZenreTix.Services86.StringDictionary UserDefinedFields {
            get; set;
        }

        [DataMember(Order=50)]
        public ZenreTix.Services86.StringDictionary ExtraFields {
            get; set;
        }
    }
}
