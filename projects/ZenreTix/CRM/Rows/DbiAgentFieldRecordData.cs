/*
 * Plain record holding an agent-field id, its agent id (default -1) and field name.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Rows
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DbiAgentFieldRecordData
	{
		public int DbiAgentFieldId;
		
		public int AgentId = -1;
		public string FieldName = string.Empty;
	}
}
