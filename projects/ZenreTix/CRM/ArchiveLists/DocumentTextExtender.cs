namespace ZenreTix.CRM.ArchiveLists {
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Exceptions;

	/// <summary>
	/// Extender for the text table. Extends Documents with texts
	/// </summary>
	public class DocumentTextExtender : TextExtenderBase {

		/// <summary>
		/// 
		/// </summary>
		public DocumentTextExtender()
			: base("description", "[SR_ACTIVITYARCHIVE_DESCRIPTION]") {
			SetIconHint("Document");
		}

		/// <summary>
		/// 
		/// </summary>
		/// <returns></returns>
		protected override TextTableInfo SetJoin() {
			TextTableInfo ourText = TablesInfo.GetTextTableInfo();

			DocumentTableInfo ourDocument = (DocumentTableInfo)Parent.TableToExtend;

			// This is always a left join, so documents without a text row are kept with a null
			// description.
			RootQuery.Query.JoinRestriction.LeftOuterJoin(ourDocument.TextId.Equal(ourText.TextId));

			return ourText;
		}
	}
}
