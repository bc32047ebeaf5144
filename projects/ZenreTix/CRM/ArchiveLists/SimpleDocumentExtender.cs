/*
 * Builds the document archive query from the appointment rows. Each row is joined to its document
 * by DocumentId.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Simplified document extender.
	/// </summary>
	public class SimpleDocumentExtender : DocumentExtenderBase
	{
        private DocumentTableInfo _primaryTable;
        private AppointmentTableInfo _appointmentTable;

        /// <summary>
		/// Overrides the constructor to specify features we need.
		/// </summary>
		public SimpleDocumentExtender()
            : base(DocumentExtenderWithoutDescriptionBase.Features.All)
		{
            this._primaryTable = TablesInfo.GetDocumentTableInfo();
            this._appointmentTable = TablesInfo.GetAppointmentTableInfo();
        }

        /// <summary>
        /// This is an inner join, so documents with no matching appointment row are dropped from
        /// the results. Both out parameters return the same instances cached in the constructor.
        /// </summary>
        protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
        {
            this.RootQuery.Query.JoinRestriction.InnerJoin(_appointmentTable.DocumentId.Equal(_primaryTable.DocumentId));
            appointmentTable = _appointmentTable;
            documentTable = _primaryTable;
        }
	}
}
