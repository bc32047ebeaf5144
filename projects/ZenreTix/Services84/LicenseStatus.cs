namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="LicenseStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum LicenseStatus
    {
        [EnumMember]
        Ok = 0,
        [EnumMember]
        NewLicenseAvailable = 1,
        [EnumMember]
        NewCompanyNameAvailable = 2,
        [EnumMember]
        NewSerialAvailable = 3,
        [EnumMember]
        UseCustomMessage = 4,
        [EnumMember]
        UseCustomMessageAndUrl = 5,
        [EnumMember]
        NewLicenseActivated = 6,
        [EnumMember]
        ProblemWithLicense = 100,
        [EnumMember]
        UnknownError = 5000
    }
}
