namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="LicenseType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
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
