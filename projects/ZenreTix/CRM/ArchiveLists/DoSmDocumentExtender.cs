using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Document extender for static selections: the appointment table is the root of the query, with
    /// the document table of each document appointment joined to it and the selection-member columns added.
    /// </summary>
    public class DoSmDocumentExtender : DocumentExtenderWithoutDescriptionBase
    {
        private readonly AppointmentTableInfo _primaryTable = TablesInfo.GetAppointmentTableInfo();

        public DoSmDocumentExtender() : this(Features.All)
        {
        }

        public DoSmDocumentExtender(Features features) : base(features)
        {
            AddAndInitializeExtensionProvider<GenericTargetSelectionMemberExtender>(new GenericTargetSelectionMemberExtender());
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
