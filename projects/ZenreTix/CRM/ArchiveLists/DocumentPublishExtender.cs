namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;

	// -------------------------------------------------------------------------------------
	/// <summary>
	/// Extender that deals with the fact that the DocumentTableInfo does
	/// not contain primary publish table info -- neither is much information
	/// about publish is contained in any special indexes that this extender 
	/// may use.
	/// </summary>
	public class DocumentPublishExtender : PublishExtenderBase {
		// =============================================================
		/// <summary>
		/// 
		/// </summary>
		public DocumentPublishExtender() {
			SetIconHint("Document");
		}

		// ............................................................................
		/// <summary>
		/// Configure the query. </summary>
		/// <returns>Query.primary temp table</returns>
		protected override PublishTableInfo SetJoin() {
			PublishTableInfo ourPublish = TablesInfo.GetPublishTableInfo();
			// The "as" cast gives null for a parent that is not a document table, and the next
			// statement would then throw.
			var ourDocument = Parent.TableToExtend as DocumentTableInfo;

			// Publish rows hold a generic RecordId, so the table number has to be matched too.
			// Without it, records from other tables with the same id would join.
			SetLeftOuterOrInnerJoin(
				ourDocument.DocumentId.Equal(ourPublish.RecordId),
				ourPublish.TableNumber.Equal(S.Parameter(ourDocument.Definition.TableNumber)));

			return ourPublish;
		}
	}
}
