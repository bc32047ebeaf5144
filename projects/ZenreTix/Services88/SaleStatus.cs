/*
 * Sale statuses stored as short, running from Unknown 0 through Open, Sold and Lost to Stalled 4.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum SaleStatus : short
    {
        [EnumMember]
        Unknown,
        [EnumMember]
        Open,
        [EnumMember]
        Sold,
        [EnumMember]
        Lost,
        [EnumMember]
        Stalled,
        /// <summary>
        /// Explicitly 1000, well outside the status range 0 to 4.
        /// </summary>
        [EnumMember]
        SaintAll = 1000,
    }
}
