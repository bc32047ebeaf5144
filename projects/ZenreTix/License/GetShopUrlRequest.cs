/*
 * Request for GetShopUrl: license, version, logged in user, a date and a checksum.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class GetShopUrlRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
        [DataMember]
        public string DbTag { get; set; }
        [DataMember]
        public VersionInfo VersionInfo { get; set; }
        [DataMember]
        public LoggedInUserInfo LoggedInUserInfo { get; set; }
        /// <summary>
        /// A DateTime keeps its Kind on the wire, so a local and a UTC value serialize differently.
        /// </summary>
        [DataMember]
        public DateTime Date { get; set; }
        [DataMember]
        public string Checksum { get; set; }
    }
}
