namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="DashboardLayout", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum DashboardLayout
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        One = 1,
        [EnumMember]
        TwoVerticalSplit = 2,
        [EnumMember]
        ThreeESplit = 3,
        [EnumMember]
        TwoHorizontalSplit = 4,
        [EnumMember]
        ThreeTSplit = 5,
        [EnumMember]
        Four = 7
    }
}
