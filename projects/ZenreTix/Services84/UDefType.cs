/*
 * Defines the UDefType data contract with values 0 and 7 to 14. Values 1 to 6 have no member, so
 * DataContractSerializer rejects a UDefType cast from any of them. Invalid and None are separate
 * members.
 */
namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="UDefType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum UDefType
    {
        [EnumMember]
        Invalid = 0,
        [EnumMember]
        Contact = 7,
        [EnumMember]
        Person = 8,
        [EnumMember]
        Project = 9,
        [EnumMember]
        Sale = 10,
        [EnumMember]
        Temp = 11,
        [EnumMember]
        Appointment = 12,
        [EnumMember]
        Document = 13,
        [EnumMember]
        None = 14
    }
}
