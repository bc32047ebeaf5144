namespace ZenreTix.Services88
{
    using System.Runtime.Serialization;

    [DataContract(Name="InterRestrictionOperator", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services88")]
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
