/*
 * Target period lengths stored as short: None 0, Year 1, HalfYear 2, Quarter 3, Month 4.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TargetPeriodType : short
    {
        [EnumMember]
        None,
        [EnumMember]
        Year,
        [EnumMember]
        HalfYear,
        [EnumMember]
        Quarter,
        [EnumMember]
        Month
    }
}
