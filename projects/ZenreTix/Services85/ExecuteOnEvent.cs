namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="ExecuteOnEvent", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum ExecuteOnEvent : short
    {
        [EnumMember]
        Never = 0,
        [EnumMember]
        Logon = 1,
        [EnumMember]
        Logoff = 2,
        [EnumMember]
        LocalUpdate = 3,
        [EnumMember]
        Wait = 16384
    }
}
