/*
 * Serialized as a short; with implicit numbering, No is 0 and Yes is 1.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum AllDayEvent : short
    {
        [EnumMember]
        No,

        [EnumMember]
        Yes,
    }
}
