namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="Weekday", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    [System.Flags]
    public enum Weekday : short
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Monday = 1,
        [EnumMember]
        Tuesday = 2,
        [EnumMember]
        Wednesday = 4,
        [EnumMember]
        Thursday = 8,
        [EnumMember]
        Friday = 16,
        [EnumMember]
        Saturday = 32,
        [EnumMember]
        Sunday = 64
    }
}
