namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Contact", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Contact : Carrier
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
        public string OrgNr {
            get; set;
        }

        [DataMember(Order=13)]
        public string Department {
            get; set;
        }

        [DataMember(Order=14)]
        public string URL {
            get; set;
        }

        [DataMember(Order=15)]
        public string City {
            get; set;
        }

        [DataMember(Order=16)]
        public string DirectPhone {
            get; set;
        }

        [DataMember(Order=17)]
        public int AssociateId {
            get; set;
        }

        [DataMember(Order=18)]
        public int CountryId {
            get; set;
        }

        [DataMember(Order=19)]
        public string EmailAddress {
            get; set;
        }

        [DataMember(Order=20)]
        public string Kananame {
            get; set;
        }

        [DataMember(Order=21)]
        public string EmailAddressName {
            get; set;
        }

        [DataMember(Order=22)]
        public string URLName {
            get; set;
        }

        [DataMember(Order=23)]
        public string AssociateFullName {
            get; set;
        }

        [DataMember(Order=24)]
        public string BusinessName {
            get; set;
        }

        [DataMember(Order=25)]
        public string CategoryName {
            get; set;
        }

        [DataMember(Order=26)]
        public string CountryName {
            get; set;
        }

        [DataMember(Order=27)]
        public ZenreTix.Services86.Address Address {
            get; set;
        }

        [DataMember(Order=28)]
        public string FormattedAddress {
            get; set;
        }

        [DataMember(Order=29)]
        public string FullName {
            get; set;
        }

        [DataMember(Order=30)]
        public bool IsOwnerContact {
            get; set;
        }

        [DataMember(Order=31)]
        public int ActiveErpLinks {
            get; set;
        }
    }
}
