/*
 * Gives Oracle a MassOperations type whose Upsert always throws NotImplementedException, so a mass
 * upsert cannot run on Oracle.
 */
using System;
using System.Data.Common;

namespace ZenreTix.Data.Dialect
{
	public class OracleMassOperations : MassOperations
	{
		public override MassResult Upsert(string tableName, string[] columns,string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus)
		{
			throw new System.NotImplementedException("Mass Upsert is not supported on Oracle. Sorry!");
		}



	}
}
