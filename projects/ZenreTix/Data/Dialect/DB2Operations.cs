using System;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Bulk operations on DB2, through its OLE DB provider.
	/// </summary>
	public class DB2Operations : DatabaseOperations
	{
		internal DB2Operations(string databaseMajor, string databaseMinor) : base(databaseMajor, databaseMinor)
		{
		}

		private static string QuoteName(string name)
		{
			return "\"" + name.ToUpperInvariant() + "\"";
		}

		private static string QualifiedName(SoTable table)
		{
			return QuadaDor.GetCurrent().TablePrefix + "." + QuoteName(table.DbName);
		}

		/// <summary>
		/// Inserts a row with the default values and returns the identity DB2 gave it.
		/// </summary>
		internal override int GetIdentityFromAutoIncrement(SoTable soTable)
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("SELECT " + QuoteName(soTable.Fields[0].DbName) + " FROM FINAL TABLE (INSERT INTO " + QualifiedName(soTable) + " DEFAULT VALUES)"));
		}

		/// <summary>
		/// DB2 truncates with IMMEDIATE; REUSE STORAGE keeps the table's space.
		/// </summary>
		public override void InnerTruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage)
		{
			OperationsCommand.ExecuteNonQuery("TRUNCATE TABLE " + QualifiedName(table) + (options == TruncateOptions.DeallocateStorage ? " DROP STORAGE" : " REUSE STORAGE") + " IMMEDIATE");
		}

		protected override void WriteBulkRows(BulkImportInfo workItem)
		{
			OperationsCommand.InsertRows(QualifiedName(workItem.Table), QuoteName, workItem.Data);
		}

		public override int GetRowCount(SoTable table)
		{
			try
			{
				return Convert.ToInt32(OperationsCommand.ExecuteScalar("SELECT COUNT(*) FROM " + QualifiedName(table)));
			}
			catch (Exception)
			{
				return 0;
			}
		}

		public override int GetKilobytes(SoTable table)
		{
			return 0;
		}

		public override int GetDatabaseSize()
		{
			return 0;
		}

		public override string GetDatabaseVersion()
		{
			try
			{
				return Convert.ToString(OperationsCommand.ExecuteScalar("SELECT service_level FROM sysibmadm.env_inst_info"));
			}
			catch (Exception)
			{
				return "DB2";
			}
		}
	}
}
