using System;
using System.Runtime.Serialization;

namespace ZenreTix.License;

/// <summary>
/// A licence as the database holds it (<see cref="Current"/>) next to the one offered to replace
/// it (<see cref="New"/>), with the state of each module licence.
/// </summary>
[Serializable]
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public class ExtendedLicenseInfo
{
    /// <summary>
    /// Why the new licence can or cannot be activated.
    /// </summary>
    [DataMember]
    public string Reason { get; set; }

    [DataMember]
    public bool CanBeActivated { get; set; }

    [DataMember]
    public LicenseInfo New { get; set; }

    [DataMember]
    public LicenseInfo Current { get; set; }

    [DataMember]
    public ExtendedModuleLicense[] ExtendedModuleLicenses { get; set; }

    /// <summary>
    /// The earliest next check date of the module licences.
    /// </summary>
    [DataMember]
    public DateTime AccumulatedNextCheckDate { get; set; }
}
