namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="QuoteStatus", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum QuoteStatus : short
    {
        [EnumMember]
        Ok = 0,
        [EnumMember]
        OkWithInfo = 1,
        [EnumMember]
        Warning = 2,
        [EnumMember]
        Error = 3
    }
}
