/*
 * Builds a navigation hint string for the current reader row.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IRowNavigationHint
    {
        string GetRowNavigationHint(SoDataReader reader);
    }
}
