/*
 * Sale status values for the Services84 contract, held in a short and serialized by member name.
 */
namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="SaleStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum SaleStatus : short
    {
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
        /// SaintAll sits at 1000, apart from the 0 to 4 run.
        /// </summary>
        [EnumMember]
        SaintAll = 1000
    }
}
