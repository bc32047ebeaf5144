namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ParticipantSyncData", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public class ParticipantSyncData : Carrier
    {
        [DataMember(Order=10)]
        public int PersonId {
            get; set;
        }

        [DataMember(Order=11)]
        public string PersonFirstName {
            get; set;
        }

        [DataMember(Order=12)]
        public string PersonMiddleName {
            get; set;
        }

        [DataMember(Order=13)]
        public string PersonLastname {
            get; set;
        }

        [DataMember(Order=14)]
        public string PersonMrmrs {
            get; set;
        }

        [DataMember(Order=15)]
        public string PersonTitle {
            get; set;
        }

        [DataMember(Order=16)]
        public string PersonPosition {
            get; set;
        }

        [DataMember(Order=17)]
        public string PersonAcademicTitle {
            get; set;
        }

        [DataMember(Order=18)]
        public string PersonFormalName {
            get; set;
        }

        [DataMember(Order=19)]
        public string PersonFullName {
            get; set;
        }

        [DataMember(Order=20)]
        public int ContactId {
            get; set;
        }

        [DataMember(Order=21)]
        public string ContactName {
            get; set;
        }

        [DataMember(Order=22)]
        public string ContactDepartment {
            get; set;
        }

        [DataMember(Order=23)]
        public string ContactBusiness {
            get; set;
        }

        [DataMember(Order=24)]
        public string ContactCountry {
            get; set;
        }

        [DataMember(Order=25)]
        public string ContactCategory {
            get; set;
        }

        [DataMember(Order=26)]
        public string ContactFullName {
            get; set;
        }

        [DataMember(Order=27)]
        public string[] EMail {
            get; set;
        }

        [DataMember(Order=28)]
        public string[] PhonePrivate {
            get; set;
        }

        [DataMember(Order=29)]
        public string[] PhoneFax {
            get; set;
        }

        [DataMember(Order=30)]
        public string[] PhoneMobile {
            get; set;
        }

        [DataMember(Order=31)]
        public string[] PhoneDirect {
            get; set;
        }

        [DataMember(Order=32)]
        public string[] PhoneContact {
            get; set;
        }

        [DataMember(Order=33)]
        public string[] Messenger {
            get; set;
        }

        [DataMember(Order=34)]
        public string[] Voip {
            get; set;
        }

        [DataMember(Order=35)]
        public string[] ContactUrl {
            get; set;
        }

        [DataMember(Order=36)]
        public string[] Url {
            get; set;
        }

        [DataMember(Order=37)]
        public ZenreTix.Services84.AddressSyncData StreetAddress {
            get; set;
        }

        [DataMember(Order=38)]
        public ZenreTix.Services84.AddressSyncData PostalAddress {
            get; set;
        }

        [DataMember(Order=39)]
        public string Country {
            get; set;
        }

        [DataMember(Order=40)]
        public ZenreTix.Services84.AddressSyncData PersonAddress {
            get; set;
        }

        [DataMember(Order=41)]
        public string PersonCountry {
            get; set;
        }

        [DataMember(Order=42)]
        public ZenreTix.Services84.AppointmentStatus ParticipantStatus {
            get; set;
        }
    }
}
