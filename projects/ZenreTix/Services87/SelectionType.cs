namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="SelectionType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum SelectionType
    {
        [EnumMember]
        Static = 0,
        [EnumMember]
        Dynamic = 1,
        [EnumMember]
        Combined = 2
    }
}
