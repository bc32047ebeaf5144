/*
 * Serializable data contract pairing a module's current and new ModuleLicense with license counts
 * for in use, free, added and totals.
 */
using System;
using System.Runtime.Serialization;

namespace ZenreTix.License;

[Serializable]
[DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
public class ExtendedModuleLicense
{
    [DataMember]
    public ModuleLicense New { get; set; }

    [DataMember]
    public ModuleLicense Current { get; set; }

    [DataMember]
    public int NumberOfLicensesInUse { get; set; }

    [DataMember]
    public int NumberOfLicensesFree { get; set; }

    [DataMember]
    public int NumberOfLicensesAdded { get; set; }

    [DataMember]
    public int NumberOfLicensesNewTotal { get; set; }

    [DataMember]
    public int NumberOfLicensesNewFree { get; set; }

    [DataMember]
    public int NumberOfLicensesTotal { get; set; }

    /// <summary>
    /// The summary lists the current license, the new license and the added count; a null license
    /// formats as empty text.
    /// </summary>
    public override string ToString()
    {
        return $"C: {Current}  N: {New}  Δ: {NumberOfLicensesAdded}";
    }
}
