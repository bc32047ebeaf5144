/*
 * Short-backed, serialized by name; None (0) is the default and SaleStage is 1.
 */
using System.Runtime.Serialization;

#pragma warning disable 169

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.zenretix.example/ws/crm/NetServer/11.13.0.0")]
    public enum TimeKeepingType : short
    {
        [EnumMember]
        None = 0,

        [EnumMember]
        SaleStage = 1,

    }
}
