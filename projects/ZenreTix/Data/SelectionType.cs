using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SelectionType
    {
        /// <summary>
        /// Combined builds on two other selections, and the way they join is given by
        /// SelectionUnionType.
        /// </summary>
        [EnumMember]
        Static = 0,
        [EnumMember]
        Dynamic = 1,
        [EnumMember]
        Combined =2,

        /// <summary>
        /// The names the selection entity gives the criteria-based and combined kinds.
        /// </summary>
        Conditional = Dynamic,
        Complex = Combined
    }
}
