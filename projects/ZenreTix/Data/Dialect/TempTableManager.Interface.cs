/*
 * Explicitly implements ITempTableManager by forwarding to the class's own methods. The async
 * member runs CreateTempCopyForTable synchronously, returns a completed task and never reads its
 * cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// The temp table manager as ITempTableManager offers it.
	/// </summary>
	public partial class TempTableManager
	{
		Task<SoTable> ITempTableManager.CreateTempCopyForTableAsync(TableInfo baseTable, List<FieldInfo> fields, CancellationToken cancellationToken)
		{
			return Task.FromResult(CreateTempCopyForTable(baseTable, fields));
		}

		void ITempTableManager.RemoveTempTables(List<string> tableNames, bool updateNetserverSoDictionary)
		{
			RemoveTempTables(tableNames, updateNetserverSoDictionary);
		}
	}
}
