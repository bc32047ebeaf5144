/*
 * Column side of an archive provider: list available columns, pick columns, ordering and
 * restrictions, each taking a params array.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveProviderHasColumns
    {
        List<ArchiveColumnInfo> GetAvailableColumns();
        void SetDesiredColumns(params string[] columnIds);
        void SetOrderBy(params ArchiveOrderByInfo[] orderBy);
        bool SetRestriction(params ArchiveRestrictionInfo[] restrictions);
    }
}
