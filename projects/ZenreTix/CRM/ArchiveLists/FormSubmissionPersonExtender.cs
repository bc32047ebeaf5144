/*
 * Joins the person table to a form-submission query on the submission's PersonId, with only the
 * shallow person features. It also stores the new person table as the root query's shadow person
 * table.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends PersonExtenderBase for FormSubmissions
    /// </summary>
    public class FormSubmissionPersonExtender : PersonExtenderBase
    {
        ///<inheritdoc />
        public FormSubmissionPersonExtender()
            : base(Features.Shallow)
        {

        }

        ///<inheritdoc />
        protected override PersonTableInfo SetJoin()
        {
            PersonTableInfo personTable = RootQuery.ShadowPersonTableInfo = TablesInfo.GetPersonTableInfo();
            // The parent's table must be a FormSubmissionTableInfo, or this cast throws.
            FormSubmissionTableInfo formSubmissionTable = (FormSubmissionTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(formSubmissionTable.PersonId.Equal(personTable.PersonId));
            return personTable;
        }

    }
}
