using System;
using System.Runtime.Serialization;

namespace ZenreTix.License.TimeZone
{
    /// <summary>
    /// Asks whether newer time-zone data exists than the client last fetched.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class TimeZoneCheckHasNewDataRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }

        /// <summary>
        /// When was the TimeZone data last Updated/fetched?
        /// </summary>
        [DataMember]
        public DateTime LastFetched { get; set; }
    }
}
