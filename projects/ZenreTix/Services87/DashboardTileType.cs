namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="DashboardTileType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum DashboardTileType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Chart = 1,
        [EnumMember]
        Web = 2,
        [EnumMember]
        List = 3,
        [EnumMember]
        Bignum = 4
    }
}
