namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="EjUserStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum EjUserStatus
    {
        [EnumMember]
        StatusNone = 0,
        [EnumMember]
        StatusNormal = 1,
        [EnumMember]
        StatusNotAvailable = 2,
        [EnumMember]
        StatusDeleted = 3,
        [EnumMember]
        StatusReadOnly = 4,
        [EnumMember]
        StatusSpm = 5,
        [EnumMember]
        StatusSystem = 127
    }
}
