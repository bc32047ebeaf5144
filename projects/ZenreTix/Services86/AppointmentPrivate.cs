namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="AppointmentPrivate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum AppointmentPrivate : short
    {
        [EnumMember]
        Public = 0,
        [EnumMember]
        PrivateUser = 1,
        [EnumMember]
        PrivateGroup = 2
    }
}
