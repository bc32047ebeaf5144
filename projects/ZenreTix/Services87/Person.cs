namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Person", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public class Person : Carrier
    {
        [DataMember(Order=10)]
        public string Position {
            get; set;
        }

        [DataMember(Order=11)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=12)]
        public string Mrmrs {
            get; set;
        }

        [DataMember(Order=13)]
        public string Firstname {
            get; set;
        }

        [DataMember(Order=14)]
        public string Lastname {
            get; set;
        }

        [DataMember(Order=15)]
        public string MiddleName {
            get; set;
        }

        [DataMember(Order=16)]
        public string Title {
            get; set;
        }

        [DataMember(Order=17)]
        public string Description {
            get; set;
        }

        [DataMember(Order=18)]
        public string Email {
            get; set;
        }

        [DataMember(Order=19)]
        public string FullName {
            get; set;
        }

        [DataMember(Order=20)]
        public string DirectPhone {
            get; set;
        }

        [DataMember(Order=21)]
        public string FormalName {
            get; set;
        }

        [DataMember(Order=22)]
        public int CountryId {
            get; set;
        }

        [DataMember(Order=23)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=24)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=25)]
        public short Retired {
            get; set;
        }

        [DataMember(Order=26)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=27)]
        public short ActiveInterests {
            get; set;
        }

        [DataMember(Order=28)]
        public string ContactDepartment {
            get; set;
        }

        [DataMember(Order=29)]
        public int ContactCountryId {
            get; set;
        }

        [DataMember(Order=30)]
        public string ContactOrgNr {
            get; set;
        }

        [DataMember(Order=31)]
        public string FaxPhone {
            get; set;
        }

        [DataMember(Order=32)]
        public string MobilePhone {
            get; set;
        }

        [DataMember(Order=33)]
        public string ContactPhone {
            get; set;
        }

        [DataMember(Order=34)]
        public string AssociateName {
            get; set;
        }

        [DataMember(Order=35)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=36)]
        public bool UsePersonAddress {
            get; set;
        }

        [DataMember(Order=37)]
        public string ContactFax {
            get; set;
        }

        [DataMember(Order=38)]
        public string Kanafname {
            get; set;
        }

        [DataMember(Order=39)]
        public string Kanalname {
            get; set;
        }

        [DataMember(Order=40)]
        public string Post1 {
            get; set;
        }

        [DataMember(Order=41)]
        public string Post2 {
            get; set;
        }

        [DataMember(Order=42)]
        public string Post3 {
            get; set;
        }

        [DataMember(Order=43)]
        public string EmailName {
            get; set;
        }

        [DataMember(Order=44)]
        public string ContactFullName {
            get; set;
        }

        [DataMember(Order=45)]
        public int ActiveErpLinks {
            get; set;
        }

        [DataMember(Order=46)]
        public int TicketPriorityId {
            get; set;
        }

        [DataMember(Order=47)]
        public int SupportLanguageId {
            get; set;
        }

        [DataMember(Order=48)]
        public int SupportAssociateId {
            get; set;
        }

        [DataMember(Order=49)]
        public string CategoryName {
            get; set;
        }
    }
}
