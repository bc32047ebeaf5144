using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The DocumentExtenderBase whose appointment table is the base table of the query, with the document
    /// table of each document appointment joined to it.
    /// </summary>
    public class DocumentDocumentExtender : DocumentExtenderBase
    {
        private readonly AppointmentTableInfo _primaryTable = TablesInfo.GetAppointmentTableInfo();

        public DocumentDocumentExtender() : this(Features.All)
        {
        }

        public DocumentDocumentExtender(Features features) : base(features)
        {
        }

        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            // No join for the appointment table: it is the root of the query.
            appointmentTable = _primaryTable;
            documentTable = TablesInfo.GetDocumentTableInfo();
            RootQuery.Query.JoinRestriction.InnerJoin(appointmentTable.DocumentId.Equal(documentTable.DocumentId));
        }
    }
}
