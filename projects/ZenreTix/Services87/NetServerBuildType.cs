namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="NetServerBuildType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum NetServerBuildType
    {
        [EnumMember]
        Feature = 0,
        [EnumMember]
        Stable = 1,
        [EnumMember]
        Alpha = 2,
        [EnumMember]
        Beta = 3,
        [EnumMember]
        ReleaseCandidate = 4,
        [EnumMember]
        Release = 5
    }
}
