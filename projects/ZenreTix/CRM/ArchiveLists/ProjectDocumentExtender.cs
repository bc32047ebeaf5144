/*
 * Adds the documents of a project's appointments to a project list through two joins: from project
 * to appointment by ProjectId, then from appointment to document by DocumentId. The default
 * constructor requests only the Associate feature.
 */
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Data.GraphUtils;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Summary description for ProjectDocumentExtender.
    /// </summary>
    public class ProjectDocumentExtender : DocumentExtenderBase
    {
        public ProjectDocumentExtender(Features features) : base(features) { }

        public ProjectDocumentExtender() : base(DocumentExtenderWithoutDescriptionBase.Features.Associate) { }

        /// <summary>
        /// The order of the joins matters: the document join refers to the appointment table, which
        /// the first join brings into the query.
        /// </summary>
        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            appointmentTable = TablesInfo.GetAppointmentTableInfo();
            documentTable = TablesInfo.GetDocumentTableInfo();

            ProjectTableInfo prjInfo = (ProjectTableInfo)Parent.TableToExtend;
            SetLeftOuterOrInnerJoin(prjInfo.ProjectId.Equal(appointmentTable.ProjectId));
            SetLeftOuterOrInnerJoin(appointmentTable.DocumentId.Equal(documentTable.DocumentId));
        }
    }
}
