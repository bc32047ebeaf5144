/*
 * Request for time zone data, carrying only the license information.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License.TimeZone
{
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
    public class TimeZoneGetDataRequest
    {
        [DataMember]
        public LicenseInfo LicenseInfo { get; set; }
    }
}
