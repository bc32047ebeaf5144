/*
 * Entity kinds a target can refer to, stored as short, from None 0 to Appointment 4.
 */
using System.Runtime.Serialization;

namespace ZenreTix.Services88
{
    [DataContract(Namespace = ServiceVersion.Version88)]
    public enum TargetEntityType : short
    {
        [EnumMember]
        None,
        [EnumMember]
        Sale,
        [EnumMember]
        Project,
        [EnumMember]
        Selection,
        [EnumMember]
        Appointment
    }
}
