namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="InterRestrictionOperator", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum InterRestrictionOperator
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        And = 1,
        [EnumMember]
        Or = 2
    }
}
