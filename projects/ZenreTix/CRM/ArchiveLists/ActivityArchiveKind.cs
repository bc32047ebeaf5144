/*
 * Lists archive kinds numbered upward from ContactArchive at 0, so reordering members changes
 * their integer values.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public enum ActivityArchiveKind
    {
        ContactArchive = 0,
        ProjectArchive,
        DiaryActivity,
        SavedReports,
        Raw,
        SaleArchive,
        PersonArchive,
        AutomaticActivity
    }
}
