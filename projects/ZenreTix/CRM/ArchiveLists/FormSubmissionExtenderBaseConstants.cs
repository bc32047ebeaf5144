/*
 * Column-name constants for a form submission's id, the id of its form, and its name.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    public class FormSubmissionExtenderBaseConstants
    {
        public const string ColumnFormSubmissionId = "formSubmissionId";
        public const string ColumnFormSubmissionFormId = "formSubmissionFormId";
        public const string ColumnFormSubmissionName = "formSubmissionName";
    }
}
