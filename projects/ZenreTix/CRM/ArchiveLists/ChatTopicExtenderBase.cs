/*
 * Maps the chat topic table for the archive lists. InnerModifyQuery ties the topic's key, name,
 * description and badge header fields to four declared columns. The constructor sets the list icon
 * hint; no row-level population is added here.
 */
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Archive Extender base class for chat topic archive.
    /// </summary>
    public abstract class ChatTopicExtenderBase : TableExtenderBase<ChatTopicTableInfo>
    {
        #region Column Names
        /// <summary>
        /// ChatTopic ID column name
        /// </summary>
        public const string ColumnChatTopicId = "chatTopicId";
        #endregion

        #region Column infos
        /// <summary>
        /// Chat topic id.
        /// </summary>
        protected ArchiveColumnInfo _colChatTopicId = new ArchiveColumnInfo(
            ColumnChatTopicId,
            "[SR_CHATARCHIVE_CHANNEL_ID]",
            "[SR_CHATARCHIVE_CHANNEL_ID_TOOLTIP]",
            "int",
            true,
            true,
            "8c",
            "int" );

        /// <summary>
        /// Name column.
        /// </summary>
        protected ArchiveColumnInfo _colName = new ArchiveColumnInfo(
            "name",
            "[SR_CHATARCHIVE_CHANNEL_NAME]",
            "[SR_CHATARCHIVE_CHANNEL_NAME]",
            "string",
            true,
            true,
            "10%",
            "string");

        /// <summary>
        /// Description column.
        /// </summary>
        protected ArchiveColumnInfo _colDescription = new ArchiveColumnInfo(
            "description",
            "[SR_CHATARCHIVE_CHANNEL_DESCRIPTION]",
            "[SR_CHATARCHIVE_CHANNEL_DESCRIPTION_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "string");

        /// <summary>
        /// BadgeHeader column.
        /// </summary>
        protected ArchiveColumnInfo _colBadgeHeader = new ArchiveColumnInfo(
            "badgeHeader",
            "[SR_CHATARCHIVE_CHANNEL_BADGEHEADER]",
            "[SR_CHATARCHIVE_CHANNEL_BADGEHEADER_TOOLTIP]",
            "string",
            true,
            true,
            "10%",
            "string");

        #endregion


        #region Contructors
        /// <summary>
        /// Constructor
        /// </summary>
        protected ChatTopicExtenderBase()
        {
            // The icon hint "Chat" is the same one the chat session extender sets.
            SetIconHint("Chat");
        }
        #endregion


        #region ArchiveListExtenderBase implementation
        /// <summary>
        /// Inner method for ModifyQuery
        /// </summary>
        protected override void InnerModifyQuery()
        {
            // The primary key is only mapped as a visible id column here; InnerModifyQuery makes
            // no MapIdField call.
            MapSimpleReturnField(_ourTable.PrimaryKeyField, _colChatTopicId);
            // Name, description and badge header are each a plain string field shown as a column
            // of the same meaning.
            MapSimpleReturnField(_ourTable.Name, _colName);
            MapSimpleReturnField(_ourTable.Description, _colDescription);
            MapSimpleReturnField(_ourTable.BadgeHeader, _colBadgeHeader);
        }
        #endregion


    }
}
