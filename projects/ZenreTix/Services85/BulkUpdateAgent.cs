/*
 * Forwards bulk-update calls to an inner CRM.Services bulk-update agent. FieldValueInfo arrays are
 * converted in both directions, while table names, contexts, ids and JSON strings pass through
 * unchanged.
 */
using ZenreTix.CRM.Services;
using ZenreTix.Services85.Converters;

namespace ZenreTix.Services85
{
	/// <summary>
	///		ZenreTix.Services85 Bulkupdate Agent
	/// </summary>
	public class BulkUpdateAgent : AgentBase<ZenreTix.CRM.Services.IBulkUpdateAgent>, IBulkUpdateAgent, IAgent
	{
		#region class BulkUpdateAgent implementation

		public FieldValueInfo[] GetAvailableFields(string tablename)
		{
			return FieldValueInfoConverter.ToServices85(base.InnerAgent.GetAvailableFields(tablename));
		}

		public FieldValueInfo[] GetStoredFields(string tablename,string context)
		{
			return FieldValueInfoConverter.ToServices85(base.InnerAgent.GetStoredFields(tablename,context));
		}

		public int ExecuteBySelectionId(FieldValueInfo[] fieldValueInfos, string tableName, string context, int selectionId, bool isShadow)
		{
			return base.InnerAgent.ExecuteBySelectionId(FieldValueInfoConverter.FromServices85(fieldValueInfos), tableName, context, selectionId, isShadow);
		}

		/// <summary>
		/// Here ids is a single string passed on without parsing, unlike ExecuteBySelectionId,
		/// which takes a numeric selectionId and an isShadow flag.
		/// </summary>
		public int ExecuteByEntityIds(FieldValueInfo[] fieldValueInfos, string tableName, string context, string ids)
		{
			return base.InnerAgent.ExecuteByEntityIds(FieldValueInfoConverter.FromServices85(fieldValueInfos), tableName, context, ids);
		}

		/// <summary>
		/// The JSON strings are returned exactly as the inner agent produced them, without
		/// deserialization in this class.
		/// </summary>
		public string[] GetJobResultsFromStorageAsJson()
		{
			return base.InnerAgent.GetJobResultsFromStorageAsJson();
		}

		public bool RemoveStoredFields(string tableName, string context)
		{
			return base.InnerAgent.RemoveStoredFields(tableName, context);
		}

		public FieldValueInfo[] RemoveStoredFieldsAndGetDefaultFields(string tableName, string context)
		{
			return FieldValueInfoConverter.ToServices85(base.InnerAgent.RemoveStoredFieldsAndGetDefaultFields(tableName, context));
		}

		public string GetJobResultAsJsonFromBinaryObjectId(string tableName ,int binaryObjectId)
		{
			return base.InnerAgent.GetJobResultAsJsonFromBinaryObjectId(tableName, binaryObjectId);
		}
		#endregion
	}
}
