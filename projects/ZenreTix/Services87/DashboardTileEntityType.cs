namespace ZenreTix.Services87
{
    using System.Runtime.Serialization;

    [DataContract(Name="DashboardTileEntityType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services87")]
    public enum DashboardTileEntityType
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Company = 1,
        [EnumMember]
        Project = 2,
        [EnumMember]
        Sale = 3,
        [EnumMember]
        Product = 4,
        [EnumMember]
        Activity = 5,
        [EnumMember]
        Document = 6,
        [EnumMember]
        WebPanel = 7,
        [EnumMember]
        Followup = 8
    }
}
