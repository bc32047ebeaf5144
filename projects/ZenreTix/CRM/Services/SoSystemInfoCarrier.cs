/*
 * Describes the running server: license information, warning texts, build and version strings,
 * database type, version and name, company identity and deployment flags. It extends Carrier and
 * adds only auto-properties marked as data members, so every value comes from whoever fills the
 * object, with no checks or defaults beyond those of the types.
 */
using Newtonsoft.Json;
using ZenreTix;
using ZenreTix.CRM.Services;
using System;

namespace ZenreTix.CRM.Services
{
    /// <summary>
    /// Serializes the app info. For use as return value by the appinfo
    /// service.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContractAttribute(
        Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public class SoSystemInfoCarrier : Carrier
    {
        /// <summary>
        /// License
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZenreTix.License.LicenseInfo License { get; set; }

        /// <summary>
        /// The English warning and the resource warning are set independently, and nothing here
        /// keeps them consistent.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WarningEnglish { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WarningResource { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BranchName { get; set; }

        /// <summary>
        /// The build and version strings are free text, and no format is enforced here.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BuildLabel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AssemblyVersion { get; set; }

        /// <summary>
        /// Minimum time in the future to check again
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime AccumulatedNextCheckDate { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FileVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Description { get; set; }

        /// <summary>
        /// Number of days until NetServer expires.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Obsolete("Netserver no longer expires")]
        public int DaysUntilNetServerExpiry { get; set; }

        /// <summary>
        /// Data contract serialization writes this enum by its member name, so renaming a member
        /// changes the serialized value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ZenreTix.NetServerBuildType BuildType { get; set; }

        /// <summary>
        /// The database version is numeric, while the type, minor and name fields are plain
        /// strings.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DatabaseVersion { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsUnicode { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyName { get; set; }

        /// <summary>
        /// The company id and name are set separately, and nothing here ties them together.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompanyId { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseType { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseMinor { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DatabaseName { get; set; }

        /// <summary>
        /// The travel and satellite flags are independent booleans; nothing here stops both from
        /// being true.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsOnTravel { get; set; }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSatellite { get; set; }
    }
}
