namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="BookingType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum BookingType
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        None = 1,
        [EnumMember]
        Owner = 2,
        [EnumMember]
        Participant = 3
    }
}
