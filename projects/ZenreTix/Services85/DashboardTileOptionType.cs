namespace ZenreTix.Services85
{
    using System.Runtime.Serialization;

    [DataContract(Name="DashboardTileOptionType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services85")]
    public enum DashboardTileOptionType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        String = 1,
        [EnumMember]
        Integer = 2,
        [EnumMember]
        Boolean = 3,
        [EnumMember]
        List = 4
    }
}
