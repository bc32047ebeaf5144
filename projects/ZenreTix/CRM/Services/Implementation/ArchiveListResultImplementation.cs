/*
 * Builds a default archive list result with RowCount set to -1 and an empty, non-null Rows array.
 */
using ZenreTix.CRM.Services;

namespace ZenreTix.CRM.Services.Implementation
{
    class ArchiveListResultImplementation
    {
        public static ArchiveListResult CreateDefault()
        {
            return new ArchiveListResult()
            {
                RowCount = -1,
                Rows = new ArchiveListItem[0],
            };
        }
    }
}
