/*
 * Joins the associate table to a document list query through the appointment table exposed by the
 * parent document extender, matching the appointment's associate id against the associate table.
 */
namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.CRM.Logic;
	using ZenreTix.CRM.Search;
	using ZenreTix.Data;
	using ZenreTix.Exceptions;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.MsMq;
	using ZenreTix.Diagnostics.Ssx;
	using ZenreTix.CRM.Cache;

	/// <summary>
	/// Extender for the Associate table for the document table. Extends Documents with associate
	/// </summary>
	public class DocumentAssociateExtender : AssociateExtenderBase
	{

		public DocumentAssociateExtender()
		{
			SetIconHint("Document");

		}

		protected override AssociateTableInfo SetJoin()
		{
			DocumentExtenderBase sourceDocumentExtender = Parent as DocumentExtenderBase;
			// Only a document extender supplies the appointment table, so any other parent is
			// rejected with an exception before the join is built.
			if (sourceDocumentExtender == null)
				throw new SoIllegalOperationException("DocumentAssociateExtender must have a DocumentExtenderBase-derived class as its Parent");
			AppointmentTableInfo ourAppointment = sourceDocumentExtender.AppointmentTable;

			AssociateTableInfo assocTable = TablesInfo.GetAssociateTableInfo();
			this.SetLeftOuterOrInnerJoin(ourAppointment.AssociateId.Equal(assocTable.AssociateId));

			return assocTable;
		}

	}
}
