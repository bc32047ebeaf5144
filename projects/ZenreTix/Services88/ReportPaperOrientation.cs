/*
 * Report paper orientation: None 0, Portrait 1, Landscape 2, serialized by member name.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum ReportPaperOrientation
    {
        [EnumMember]
        None,
        [EnumMember]
        Portrait,
        [EnumMember]
        Landscape
    }
}
