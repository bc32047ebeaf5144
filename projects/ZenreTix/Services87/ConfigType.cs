namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="ConfigType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum ConfigType : short
    {
        [EnumMember]
        Style = 0,
        [EnumMember]
        Options = 1,
        [EnumMember]
        SubscriptionsStyle = 10,
        [EnumMember]
        SubscriptionsOptions = 11
    }
}
