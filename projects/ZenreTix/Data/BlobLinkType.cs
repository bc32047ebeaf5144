using System.Runtime.Serialization;

namespace ZenreTix.Data
{
    /// <summary>
    /// The type of format of a blob
    /// </summary>
    [DataContract(Namespace = "http://www.crmvendor.example/ws/crm/NetServer/11.13.0.0")]
    public enum BlobLinkType : short
    {
        /// <summary>
        /// The numbering starts at 1, and stored rows depend on these numbers.
        /// </summary>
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

        /// <summary>
        /// Access Token blob for the AspNetCore.Authentication.OpenIdConnect NuGet
        /// We need to have this enum value defined to be able to read and delete
        /// the access token blobs that are saved by this NuGet with each token,
        /// so that the database doesn't bloat with unneeded blobs that can no
        /// longer be read by the server code.
        /// </summary>
        [EnumMember]
        AccessToken = 11,

        /// <summary>
        /// Refresh Token blob for the AspNetCore.Authentication.OpenIdConnect NuGet
        /// We need to have this enum value defined to be able to read and delete
        /// the refresh token blobs that are saved by this NuGet with each token,
        /// so that the database doesn't bloat with unneeded blobs that can no
        /// longer be read by the server code.
        /// </summary>
        [EnumMember]
        RefreshToken = 12,

        /// <summary>
        /// New members continue the sequence; reusing a number would misread blobs that are already
        /// stored.
        /// </summary>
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
        ExtraTableIcon = 19,

        // Other names callers use for the same link kinds (not part of the data contract).
        BatchTaskOutput = BatchTask,
        TaskResult = BatchTask,
        ProductPicture = ProductImage,
        ProductPictureThumbnail = ProductThumbnail,
        QuotelineThumbnail = QuoteLineThumbnail,
        ResourceLinkPicture = StatusMonitorImage,
        Logo = ChatTopicImage,
        /// <summary>A dashboard linked to its associate.</summary>
        Object = Dashboard,
        /// <summary>A tile linked to its associate.</summary>
        DashboardTileLink = DashboardTile,
        /// <summary>A tile linked to the dashboard (binary object) that shows it.</summary>
        BlobReference = DashboardTile,
        WebHtmlFragment = DashboardHtmlTileData
    }
}
