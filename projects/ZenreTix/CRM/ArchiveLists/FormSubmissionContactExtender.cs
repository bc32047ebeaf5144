/*
 * Joins the contact table to a form-submission query on the submission's ContactId, with only the
 * shallow contact features. It also stores the new contact table as the root query's shadow
 * contact table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends ContactExtenderBase for FormSubmission.
    /// </summary>
    public class FormSubmissionContactExtender : ContactExtenderBase
    {
        ///<inheritdoc />
        public FormSubmissionContactExtender()
            : base(Features.Shallow)
        {

        }

        ///<inheritdoc />
        protected override ContactTableInfo SetJoin()
        {
            ContactTableInfo contactTable = RootQuery.ShadowContactTableInfo = TablesInfo.GetContactTableInfo();
            // The parent's table must be a FormSubmissionTableInfo, or this cast throws.
            FormSubmissionTableInfo formSubmissionTable = (FormSubmissionTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(formSubmissionTable.ContactId.Equal(contactTable.ContactId));
            return contactTable;
        }
    }
}
