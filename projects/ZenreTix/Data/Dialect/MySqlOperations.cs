using System;
using ZenreTix.Data.Dictionary;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Bulk operations on MySQL and MariaDB. The table prefix is the database the tables are in,
	/// and tables are named in upper case, as the MySqlCommon dialect writes them.
	/// </summary>
	public class MySqlOperations : DatabaseOperations
	{
		internal MySqlOperations(string databaseMajor, string databaseMinor) : base(databaseMajor, databaseMinor)
		{
		}

		private static string QuoteName(string name)
		{
			return "`" + name.ToUpperInvariant() + "`";
		}

		private static string QualifiedName(SoTable table)
		{
			return QuadaDor.GetCurrent().TablePrefix + "." + QuoteName(table.DbName);
		}

		/// <summary>
		/// Inserts a row of default values and returns the id the database gave it.
		/// </summary>
		internal override int GetIdentityFromAutoIncrement(SoTable soTable)
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("INSERT INTO " + QualifiedName(soTable) + " () VALUES (); SELECT LAST_INSERT_ID()"));
		}

		public override void InnerTruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage)
		{
			OperationsCommand.ExecuteNonQuery("TRUNCATE TABLE " + QualifiedName(table));
		}

		protected override void WriteBulkRows(BulkImportInfo workItem)
		{
			OperationsCommand.InsertRows(QualifiedName(workItem.Table), QuoteName, workItem.Data);
		}

		public override int GetRowCount(SoTable table)
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("SELECT COUNT(*) FROM " + QualifiedName(table)));
		}

		public override int GetKilobytes(SoTable table)
		{
			object size = OperationsCommand.ExecuteScalar("SELECT (DATA_LENGTH + INDEX_LENGTH) DIV 1024 FROM information_schema.TABLES WHERE TABLE_SCHEMA = @schema AND TABLE_NAME = @table",
				("@schema", QuadaDor.GetCurrent().TablePrefix), ("@table", table.DbName.ToUpperInvariant()));
			return size == null || size == DBNull.Value ? 0 : Convert.ToInt32(size);
		}

		public override int GetDatabaseSize()
		{
			object size = OperationsCommand.ExecuteScalar("SELECT SUM(DATA_LENGTH + INDEX_LENGTH) DIV 1024 FROM information_schema.TABLES WHERE TABLE_SCHEMA = @schema",
				("@schema", QuadaDor.GetCurrent().TablePrefix));
			return size == null || size == DBNull.Value ? 0 : Convert.ToInt32(size);
		}

		public override string GetDatabaseVersion()
		{
			return Convert.ToString(OperationsCommand.ExecuteScalar("SELECT VERSION()"));
		}
	}
}
