using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// Explicit values; Unknown = 0 is what an unset field gives.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
	public enum LicenseType
	{
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        SiteLicense = 1,
        [EnumMember]
        SatelliteLicense = 2,
        [EnumMember]
        UserLicense = 3
    }
}
