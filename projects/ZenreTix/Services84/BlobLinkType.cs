namespace ZenreTix.Services84
{
    using System.Runtime.Serialization;

    [DataContract(Name="BlobLinkType", Namespace="http://www.zenretix.net/ws/crm/NetServer/Services84")]
    public enum BlobLinkType : short
    {
        [EnumMember]
        PersonImage = 1,
        [EnumMember]
        ProjectImage = 2,
        [EnumMember]
        EventImage = 3,
        [EnumMember]
        Thumbnail = 4,
        [EnumMember]
        StatusMonitorImage = 5,
        [EnumMember]
        BatchTask = 6,
        [EnumMember]
        ProductImage = 7,
        [EnumMember]
        ProductThumbnail = 8,
        [EnumMember]
        QuoteLineImage = 9,
        [EnumMember]
        QuoteLineThumbnail = 10,
        [EnumMember]
        AccessToken = 11,
        [EnumMember]
        RefreshToken = 12,
        [EnumMember]
        Dashboard = 13,
        [EnumMember]
        DashboardTile = 14,
        [EnumMember]
        ChatTopicImage = 15,
        [EnumMember]
        FormsBackgroundImage = 16,
        [EnumMember]
        ContactImage = 17,
        [EnumMember]
        DashboardHtmlTileData = 18,
        [EnumMember]
        ExtraTableIcon = 19
    }
}
