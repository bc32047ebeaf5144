/*
 * Groups an archive export's column, entity, sort, restriction and selected-row choices into one
 * object of public fields with no logic of its own. The batch side reads these fields rather than
 * the live archive, so every value it needs, the row estimate included, has to be set here.
 */
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.BatchProcessing.Data
{
    /// <summary>
    /// Contains all the information required for an export of an archive. This is serialized
    /// and sent to the batch service using the IBatchTask interface.
    /// </summary>
    public class ExportArchiveBatchParameters
    {
        public const string PluginName = "ExportArchiveBatchPlugin";

        #region fields
        public string ProviderName;       // archive name
        public string Context;            // context for the archive export
        public string[] Columns;          // columns to include in export
        public string[] DesiredEntities;  // entities to include
        public ArchiveOrderByInfo[] SortOrder;
        public ArchiveRestrictionInfo[] Restrictions;

        /// <summary>
        /// Row IDs are held as strings and passed on as given; a null or empty array is not checked
        /// or replaced here.
        /// </summary>
        public string[] SelectedRowIds;   // IDs of selected rows

        /// <summary>
        /// In the batch, the estimated rows are calculated from ArchiveList which no 
        /// longer contains the context since it is a property of APIArchive.
        /// This must be sent explicitly to the batch service.
        /// </summary>
        public int EstimatedRowCount;
        #endregion
    }
}
