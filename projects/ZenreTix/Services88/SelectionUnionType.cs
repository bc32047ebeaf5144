/*
 * Set operations for combining two selections, stored as short. The two subtraction modes differ
 * only in direction: left minus right is 1 and right minus left is 2.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum SelectionUnionType : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        SubtractRightFromLeft,
        [EnumMember]
        SubtractLeftFromRight,
        [EnumMember]
        Intersect,
        [EnumMember]
        XOR,
        [EnumMember]
        Union
    }
}
