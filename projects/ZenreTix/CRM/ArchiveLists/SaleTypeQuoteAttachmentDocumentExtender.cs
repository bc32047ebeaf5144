using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The document (with its appointment) of a sale type's quote attachment.
    /// </summary>
    public class SaleTypeQuoteAttachmentDocumentExtender : DocumentExtenderBase
    {
        public SaleTypeQuoteAttachmentDocumentExtender()
            : base(Features.Shallow)
        {
        }

        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            appointmentTable = TablesInfo.GetAppointmentTableInfo();
            documentTable = TablesInfo.GetDocumentTableInfo();

            SaleTypeQuoteAttachmentTableInfo attachmentTable = (SaleTypeQuoteAttachmentTableInfo)(Parent.TableToExtend);
            SetLeftOuterOrInnerJoin(attachmentTable.DocumentId.Equal(documentTable.DocumentId));
            // This join refers to the document table the join above brings in.
            SetLeftOuterOrInnerJoin(documentTable.DocumentId.Equal(appointmentTable.DocumentId));
        }
    }
}
