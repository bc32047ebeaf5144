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
        UserLicense = 3,

        // The names the user lists use for the licence that is assigned user by user (not part of the data contract).
        ModuleLicense = UserLicense,
        Unlimited = UserLicense
    }
}
