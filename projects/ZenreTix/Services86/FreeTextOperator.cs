namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="FreeTextOperator", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
    public enum FreeTextOperator
    {
        [EnumMember]
        Contains = 1,
        [EnumMember]
        StartsWith = 2,
        [EnumMember]
        ExactMatch = 3
    }
}
