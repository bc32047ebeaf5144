/*
 * Defines, for guide archive extenders, the shared column name constants and the column
 * definitions for completion, date, text, stage, suggested item, instance item and deleted state.
 * It is generic over any TableInfo and extends ExtenderBase, not TableExtenderBase. It holds only
 * fields: no query building or row population is shown, so subclasses must map these columns
 * themselves.
 */
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// This extender sets up the archive columns that are reused across all derived guide extenders.
    /// </summary>
    public abstract class GuideExtenderBase<Info> : ExtenderBase<Info> where Info : ZenreTix.Data.SQL.TableInfo
    {
        /// <summary>
        /// The column fields below spell out the same literal names rather than using these
        /// constants. Changing a constant therefore does not rename the matching column.
        /// </summary>
        public const string ColumnStageId = "stageId";
        public const string ColumnStageName = "stageName";
        public const string ColumnStageOrderBy = "stageOrderBy";
        public const string ColumnSuggestedItemId = "suggestedItemId";
        public const string ColumnSuggestedItemText = "suggestedItemText";
        public const string ColumnSuggestedItemOrderBy = "suggestedItemOrderBy";
        public const string ColumnSuggestedItemTooltip = "suggestedItemTooltip";
        public const string ColumnHasInstance = "hasInstance";
        public const string ColumnInstanceItemId = "instanceItemId";
        public const string ColumnInstanceItemText = "instanceItemText";
        /// <summary>
        /// The completed, date and text columns have no name constant here.
        /// </summary>
        public const string ColumnDeleted = "deleted";

        /// <summary>
        /// Completed and deleted are checkbox columns that pass "bool" as their final argument;
        /// hasInstance is a checkbox without one.
        /// </summary>
        protected ArchiveColumnInfo _colCompleted = new ArchiveColumnInfo("completed", "[SR_ACTIVITYARCHIVE_ISDONE]", "[SR_ACTIVITYARCHIVE_ISDONE_TOOLTIP]", "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colDate = new ArchiveColumnInfo("date", "[SR_ACTIVITYARCHIVE_STARTDATE]", "[SR_ACTIVITYARCHIVE_STARTDATE_TOOLTIP]", "date", true, true, "80", "date");
        protected ArchiveColumnInfo _colText = new ArchiveColumnInfo("text", "[SR_ACTIVITYARCHIVE_DESCRIPTION]", "[SR_ACTIVITYARCHIVE_DESCRIPTION_TOOLTIP]", "string", true, true, "60%", "string");

        /// <summary>
        /// The stage and suggested-item columns each pass true for both boolean arguments, like the
        /// date and text columns.
        /// </summary>
        protected ArchiveColumnInfo _colStageName = new ArchiveColumnInfo("stageName", "[SR_ARCHIVE_STAGENAME]", "[SR_ARCHIVE_STAGENAME_TOOLTIP]", "string", true, true, "30%", "string");
        protected ArchiveColumnInfo _colStageId = new ArchiveColumnInfo("stageId", "[SR_ARCHIVE_STAGEID]", "[SR_ARCHIVE_STAGEID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colStageOrderBy = new ArchiveColumnInfo("stageOrderBy", "[SR_ARCHIVE_STAGEORDERBY]", "[SR_ARCHIVE_STAGEORDERBY_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colSuggestedItemId = new ArchiveColumnInfo("suggestedItemId", "[SR_ARCHIVE_SUGGESTEDITEMID]", "[SR_ARCHIVE_SUGGESTEDITEMID_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colSuggestedItemText = new ArchiveColumnInfo("suggestedItemText", "[SR_ARCHIVE_SUGGESTEDITEMTEXT]", "[SR_ARCHIVE_SUGGESTEDITEMTEXT_TOOLTIP]", "string", true, true, "20%", "string");
        protected ArchiveColumnInfo _colSuggestedItemOrderBy = new ArchiveColumnInfo("suggestedItemOrderBy", "[SR_ARCHIVE_SUGGESTEDITEMORDERBY]", "[SR_ARCHIVE_SUGGESTEDITEMORDERBY_TOOLTIP]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colSuggestedItemTooltip = new ArchiveColumnInfo("suggestedItemTooltip", "[SR_ARCHIVE_SUGGESTEDITEM_TOOLTIP]", "[SR_ARCHIVE_SUGGESTEDITEM_TOOLTIP_TOOLTIP]", "string", true, true, "20%", "string");
        /// <summary>
        /// The instance item and hasInstance columns pass false as the first boolean argument and
        /// leave out the final string that the other columns give.
        /// </summary>
        protected ArchiveColumnInfo _colInstanceItemId = new ArchiveColumnInfo("instanceItemId", "[SR_ARCHIVE_INSTANCEITEMID]", "[SR_ARCHIVE_INSTANCEITEMID_TOOLTIP]", "int", false, true, "8c");
        protected ArchiveColumnInfo _colInstanceItemText = new ArchiveColumnInfo("instanceItemText", "[SR_ARCHIVE_INSTANCEITEMTEXT]", "[SR_ARCHIVE_INSTANCEITEMTEXT_TOOLTIP]", "string", false, true, "20%");
        protected ArchiveColumnInfo _colHasInstance = new ArchiveColumnInfo("hasInstance", "[SR_ARCHIVE_HASINSTANCE]", "[SR_ARCHIVE_HASINSTANCE_TOOLTIP]", "checkbox", false, true, "4c");
        /// <summary>
        /// Deleted has the same argument pattern as completed, apart from its name and resource
        /// keys.
        /// </summary>
        protected ArchiveColumnInfo _colDeleted = new ArchiveColumnInfo("deleted", "[SR_ARCHIVE_DELETED]", "[SR_ARCHIVE_DELETED_TOOLTIP]", "checkbox", true, true, "4c", "bool");
    }
}
