using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists.Aggregation
{
    /// <summary>
    /// *_*_*_ ALPHA Interface *_*_*_ 
    /// 
    /// Introduced with 'minimal' achievable functionality to start archive aggregation.  The
    /// interface will likely change in future, for example to accommodate IEnumerable SetItems.
    /// </summary>
    public interface IAggregationPlugin : ZenreTix.Factory.IPlugin
    {
        //--- initialize the plugin before use
        void SetModifiers(string[] modifiers);

        //--- returns the archive item upon success
        ArchiveColumnData AddItem(ArchiveColumnData item);
        /// <summary>
        /// Array overload for adding several items in one call; it also returns an
        /// ArchiveColumnData.
        /// </summary>
        ArchiveColumnData AddItem(ArchiveColumnData[] items);

        //--- computes and returns the result as an ArchiveColumnData instance 
        ArchiveColumnData GetAggregatedValue();
    }
}
