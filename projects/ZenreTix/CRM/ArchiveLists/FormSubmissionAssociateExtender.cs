/*
 * Joins the associate table to a form-submission query, using an associate id field that the
 * parent extender supplies, and gives the extender a webform icon hint. SetJoin accepts only a
 * FormSubmissionExtenderBase as parent.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends AssociateExtenderBase for FormSubmission.
    /// </summary>
    public class FormSubmissionAssociateExtender : AssociateExtenderBase
    {
        ///<inheritdoc />
        public FormSubmissionAssociateExtender()
        {
            SetIconHint("Webform");
        }


        ///<inheritdoc />
        protected override AssociateTableInfo SetJoin()
        {
            // Only a FormSubmissionExtenderBase offers GetAssociateIdField, so any other parent
            // type throws here.
            if (Parent is FormSubmissionExtenderBase formSubmissionExtender == false)
            {
                throw new SoException("This FormSubmissionAssociateExtender can only extend a FormSubmissionExtenderBase.", true);
            }

            AssociateTableInfo associatesTable = TablesInfo.GetAssociateTableInfo();
            // A left outer join keeps submissions that have no matching associate.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(formSubmissionExtender.GetAssociateIdField().Equal(associatesTable.AssociateId));
            return associatesTable;
        }

    }
}
