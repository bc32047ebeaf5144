namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ContactSourceType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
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
