namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="ContactSourceType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    [System.Flags]
    public enum ContactSourceType : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        History = 1,
        [EnumMember]
        Appointment = 2,
        [EnumMember]
        Favorites = 4,
        [EnumMember]
        All = 7
    }
}
