/*
 * Data-contract enum for report paper orientation; None (0) is what an unset field holds, apart
 * from the two real orientations.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ReportPaperOrientation
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Portrait = 1,
        [EnumMember]
        Landscape = 2
    }
}
