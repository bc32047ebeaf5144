namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="SelectionType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
