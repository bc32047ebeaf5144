namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="PublishType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum PublishType : short
    {
        [EnumMember]
        Undefined = 0,
        [EnumMember]
        External = 1
    }
}
