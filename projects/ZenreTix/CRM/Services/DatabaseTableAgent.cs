/*
 * Offers single-row and bulk table operations by table name. The single-row operations are read,
 * insert, update and delete; the bulk ones are mass insert, truncate, upsert and delete. Each call
 * is forwarded unchanged to InnerAgent from AgentBase<IDatabaseTableAgent>. The class keeps no
 * state and adds no checks, so validation and results come entirely from the inner agent.
 */
using ZenreTix;
using ZenreTix.CRM;
using ZenreTix.CRM.Services;
using ZenreTix.Services;

namespace ZenreTix.CRM.Services
{
	public class DatabaseTableAgent : AgentBase<IDatabaseTableAgent>, IDatabaseTableAgent
	{
		public TableRecord ReadRow(string tableName, int id)
		{
			return InnerAgent.ReadRow(tableName, id);
		}

		public int InsertRow(string tableName, StringDictionary values)
		{
			return InnerAgent.InsertRow(tableName, values);
		}

		public void UpdateRow(string tableName, int id, StringDictionary values)
		{
			InnerAgent.UpdateRow(tableName, id, values);
		}

		public void DeleteRow(string tableName, int id)
		{
			InnerAgent.DeleteRow(tableName, id);
		}

		public MassOperationResult Insert(string tableName, string[] columns, string[][] data)
		{
			return InnerAgent.Insert(tableName, columns, data);
		}

		public MassOperationResult Truncate(string tableName)
		{
			return InnerAgent.Truncate(tableName);
		}

		public MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data, ZenreTix.Data.UpsertNomatchAction nomatchAction, bool returnRowStatus)
		{
			return InnerAgent.Upsert(tableName, columns, keys, data, nomatchAction, returnRowStatus);
		}

		public MassOperationResult Delete(string tableName, int[] iDs)
		{
			return InnerAgent.Delete(tableName, iDs);
		}
	}
}
