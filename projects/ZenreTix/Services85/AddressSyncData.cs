/*
 * Serializable data contract carrying one address: its id and type, free-text lines, region
 * fields, coordinates and a formatted form. Members serialize in ascending Order from 10 to 21, so
 * new members belong after 21.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.Services85
{
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/Services85")]
    [Serializable()]
    public class AddressSyncData : Carrier
    {
        [DataMember(Order = 10)]
        public int AddressId { get; set; }
        [DataMember(Order = 11)]
        public AddressType AddressType { get; set; }
        [DataMember(Order = 12)]
        public string Address1 { get; set; }
        [DataMember(Order = 13)]
        public string Address2 { get; set; }
        [DataMember(Order = 14)]
        public string Address3 { get; set; }
        [DataMember(Order = 15)]
        public string City { get; set; }
        [DataMember(Order = 16)]
        public string County { get; set; }
        [DataMember(Order = 17)]
        public string ZipCode { get; set; }
        [DataMember(Order = 18)]
        public string State { get; set; }
        /// <summary>
        /// Latitude and Longitude are non-nullable doubles, so an unset position still serializes,
        /// as 0.
        /// </summary>
        [DataMember(Order = 19)]
        public double Latitude { get; set; }
        [DataMember(Order = 20)]
        public double Longitude { get; set; }
        [DataMember(Order = 21)]
        public string FormattedAddress { get; set; }
    }
}
