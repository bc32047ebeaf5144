namespace ZenreTix.Services86
{
    using System.Runtime.Serialization;

    [DataContract(Name="NetServerBuildType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services86")]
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
