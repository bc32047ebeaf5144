/*
 * Status codes for a license check, in three bands: 0 to 6, 100 and 5000.
 */
using System.Runtime.Serialization;

namespace ZenreTix.License
{
    /// <summary>
    /// DataContractSerializer writes enum members by name, so renaming one changes the wire form
    /// while renumbering does not.
    /// </summary>
    [DataContract(Namespace = "http://license.zenretix.example/1.0")]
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
