using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
	/// <summary>
	/// Source here is the right member of a pair of relations: documents are joined on the left-side
	/// record, restricted to the document table number, with each document's appointment joined to it.
	/// </summary>
	public class LinksDocumentBySourceRightExtender : DocumentExtenderBase
	{
		protected override void SetDualJoin(out AppointmentTableInfo appointmentTable, out DocumentTableInfo documentTable)
		{
			documentTable = TablesInfo.GetDocumentTableInfo();
			appointmentTable = TablesInfo.GetAppointmentTableInfo();

			RelationsTableInfo relationTable = (RelationsTableInfo)Parent.TableToExtend;
			RootQuery.Query.JoinRestriction.InnerJoin(relationTable.SourceRecord.Equal(documentTable.DocumentId),
					relationTable.SourceTable.Equal(S.Parameter(documentTable.Definition.TableNumber)));
			RootQuery.Query.JoinRestriction.InnerJoin(documentTable.DocumentId.Equal(appointmentTable.DocumentId));
		}
	}
}
