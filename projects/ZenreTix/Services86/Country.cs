namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Country", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public class Country : Carrier
    {
        [DataMember(Order=10)]
        public int CountryId {
            get; set;
        }

        [DataMember(Order=11)]
        public string Name {
            get; set;
        }

        [DataMember(Order=12)]
        public int CurrencyId {
            get; set;
        }

        [DataMember(Order=13)]
        public string EnglishName {
            get; set;
        }

        [DataMember(Order=14)]
        public string TwoLetterISOCountry {
            get; set;
        }

        [DataMember(Order=15)]
        public string ThreeLetterISOCountry {
            get; set;
        }

        [DataMember(Order=16)]
        public string ImageDescription {
            get; set;
        }

        [DataMember(Order=17)]
        public string OrgNrText {
            get; set;
        }

        [DataMember(Order=18)]
        public string InterAreaPrefix {
            get; set;
        }

        [DataMember(Order=19)]
        public string DialInPrefix {
            get; set;
        }

        [DataMember(Order=20)]
        public string ZipPrefix {
            get; set;
        }

        [DataMember(Order=21)]
        public string DomainName {
            get; set;
        }

        [DataMember(Order=22)]
        public int AddressLayoutId {
            get; set;
        }

        [DataMember(Order=23)]
        public int DomesticAddressLayoutId {
            get; set;
        }

        [DataMember(Order=24)]
        public int ForeignAddressLayoutId {
            get; set;
        }

        [DataMember(Order=25)]
        public short Rank {
            get; set;
        }

        [DataMember(Order=26)]
        public string Tooltip {
            get; set;
        }

        [DataMember(Order=27)]
        public bool Deleted {
            get; set;
        }
    }
}
