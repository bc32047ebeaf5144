namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="CalMethod", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum CalMethod
    {
        [EnumMember]
        Unknown = 0,
        [EnumMember]
        Add = 1,
        [EnumMember]
        Cancel = 2,
        [EnumMember]
        Counter = 3,
        [EnumMember]
        DeclineCounter = 4,
        [EnumMember]
        Publish = 5,
        [EnumMember]
        Refresh = 6,
        [EnumMember]
        Reply = 7,
        [EnumMember]
        Request = 8
    }
}
