/*
 * Data-contract, short-backed enum for how two selections combine into one.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SelectionUnionType : short
    {
        [EnumMember]
        Unknown = 0,
        /// <summary>
        /// The two subtract modes differ only in which side is removed from which, so swapping
        /// operands swaps between them.
        /// </summary>
        [EnumMember]
        SubtractRightFromLeft = 1,
        [EnumMember]
        SubtractLeftFromRight = 2,
        [EnumMember]
        Intersect = 3,
        [EnumMember]
        XOR = 4,
        [EnumMember]
        Union = 5
    }
}
