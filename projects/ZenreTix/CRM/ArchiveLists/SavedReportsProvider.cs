/*
 * Lists saved reports as a document provider of the SavedReports activity kind. The document
 * entity is made mandatory, and each GetRows call restricts the rows to reports.
 */
using ZenreTix.CRM.Activities;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("SavedReports", ArchiveCachingStyle.Default)]
    public class SavedReportsProvider : DocumentProvider
    {
        public const string ProviderName = "SavedReports";

        public SavedReportsProvider()
            : base(ActivityArchiveKind.SavedReports)
        {
            // Marking "document" as not optional keeps that entity in every query.
            foreach (ArchiveRowTypeInfo type in GetAvailableEntities())
            {
                if (type.Name == "document")
                    type.IsOptional = false;
            }

        }

        public override System.Collections.Generic.IEnumerable<ArchiveRow> GetRows(string options)
        {
            // Set on each call before the base query runs; true.ToString() gives "True".
            SetRestriction(new ArchiveRestrictionInfo("isReport", "=", true.ToString()));
            return base.GetRows(options);
        }

    }
}
