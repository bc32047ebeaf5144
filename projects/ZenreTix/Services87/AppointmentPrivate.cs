namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="AppointmentPrivate", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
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
