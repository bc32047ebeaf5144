using System.Collections.Generic;
using System.Data.SqlClient;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// A strongly archive provider returning strongly typed rows,
    /// with tuned columns with display values etc.
    /// </summary>
    public interface IArchiveTypedProvider<StronglyTypedRow> : IArchiveTypedProviderBase, IArchiveProvider, IArchiveProviderHasRows, IArchiveProviderHasColumns, IArchiveProviderHasEntities, IPlugin 
        where StronglyTypedRow : ArchiveRow
    {
        /// <summary>
        /// Hides the untyped GetRows with the same options string, so callers get StronglyTypedRow,
        /// which is always an ArchiveRow.
        /// </summary>
        new IEnumerable<StronglyTypedRow> GetRows(string options);
    }
}
