/*
 * Plain data holder for an id, two linked ids and a name, with no behaviour.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	/// <summary>
	/// Generated class &quot;KbWorkflowRecordData&quot;.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class KbWorkflowRecordData
	{
		public int KbWorkflowId;
		/// <summary>
		/// These -1 defaults match the row class.
		/// </summary>
		public int Next = -1;
		public int Previous = -1;
		public string Name = string.Empty;

		public KbWorkflowRecordData()
		{}		
	}
}
