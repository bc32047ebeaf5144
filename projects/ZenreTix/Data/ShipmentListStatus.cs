/*
 * Data-contract, short-backed state of a shipment list: NotSent (0, the default) or Sent (1).
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    // ReSharper disable once CheckNamespace
    [DataContract(Namespace = "http://www.zenretix.net/ws/crm/NetServer/11.13.0.0")]
    public enum ShipmentListStatus : short
    {
        [EnumMember]
        NotSent = 0,
        [EnumMember]
        Sent = 1
    }
}
