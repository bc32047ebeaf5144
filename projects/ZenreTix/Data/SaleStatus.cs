using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum SaleStatus : short
    {
        /// <summary>
        /// Unknown is zero, the value of a status left unset.
        /// </summary>
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Open = 1,
        [EnumMember]
        Sold = 2,
        [EnumMember]
        Lost = 3,
        [EnumMember]
        Stalled = 4,

        /// <summary>
        /// SaintAll sits far above the real statuses, so loops over 1 to 4 leave it out.
        /// </summary>
        [EnumMember]
        SaintAll = 1000,

        /// <summary>
        /// The name the quote buttons give a sold sale.
        /// </summary>
        Won = Sold
    }
}
