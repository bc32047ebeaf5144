/*
 * Makes the form-submission table this extender's own table. The constructor creates it once,
 * TableToExtend exposes it, and SetJoin returns that same instance.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Extends FormSubmissionExtenderBase with the FormSubmission table as primary table.
    /// </summary>
    public class FormSubmissionFormSubmissionExtender : FormSubmissionExtenderBase
    {
        private FormSubmissionTableInfo _primaryTable;
        ///<inheritdoc />
        public FormSubmissionFormSubmissionExtender()
        {
            _primaryTable = TablesInfo.GetFormSubmissionTableInfo();
        }

        ///<inheritdoc />
        protected override FormSubmissionTableInfo SetJoin()
        {
            // No join is added, because this extender supplies the starting table itself rather
            // than joining onto a parent.
            return (FormSubmissionTableInfo)TableToExtend;
        }

        public override TableInfo TableToExtend => _primaryTable;
    }
}
