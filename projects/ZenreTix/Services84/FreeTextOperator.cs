namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="FreeTextOperator", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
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
