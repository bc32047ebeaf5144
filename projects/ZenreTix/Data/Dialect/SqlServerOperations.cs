using System;
using Microsoft.Data.SqlClient;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;

namespace ZenreTix.Data.Dialect
{
	/// <summary>
	/// Bulk operations on SQL Server 7 and older; SqlServer8Operations covers the later versions.
	/// </summary>
	public class SqlServerOperations : DatabaseOperations
	{
		internal SqlServerOperations(string databaseMajor, string databaseMinor) : base(databaseMajor, databaseMinor)
		{
		}

		/// <summary>
		/// The table's name as the statements here write it: prefix."TABLE".
		/// </summary>
		protected static string QualifiedName(SoTable table)
		{
			return QuadaDor.GetCurrent().TablePrefix + ".\"" + table.DbName.ToUpperInvariant() + "\"";
		}

		/// <summary>
		/// Inserts an empty row and returns the identity the database gave it.
		/// </summary>
		internal override int GetIdentityFromAutoIncrement(SoTable soTable)
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("INSERT INTO " + QualifiedName(soTable) + " DEFAULT VALUES; SELECT @@IDENTITY"));
		}

		public override void InnerTruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage)
		{
			OperationsCommand.ExecuteNonQuery("TRUNCATE TABLE " + QualifiedName(table));
		}

		/// <summary>
		/// Writes a batch with SqlBulkCopy, mapping the DataTable's columns to the table's columns by name.
		/// </summary>
		protected override void WriteBulkRows(BulkImportInfo workItem)
		{
			using (SoConnection connection = ConnectionFactory.GetRawConnection())
			{
				connection.Open();
				using (SqlBulkCopy copy = new SqlBulkCopy((SqlConnection)connection.InnerConnection))
				{
					copy.DestinationTableName = QualifiedName(workItem.Table);
					copy.BulkCopyTimeout = 3600;
					foreach (System.Data.DataColumn column in workItem.Data.Columns)
						copy.ColumnMappings.Add(column.ColumnName, column.ColumnName);
					copy.WriteToServer(workItem.Data);
				}
			}
		}

		public override int GetRowCount(SoTable table)
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("SELECT COUNT(*) FROM " + QualifiedName(table)));
		}

		public override int GetKilobytes(SoTable table)
		{
			object kilobytes = OperationsCommand.ExecuteScalar("SELECT SUM(reserved) * 8 FROM sysindexes WHERE id = OBJECT_ID(@name) AND indid IN (0, 1, 255)",
				("@name", QualifiedName(table)));
			return kilobytes == null || kilobytes == DBNull.Value ? 0 : Convert.ToInt32(kilobytes);
		}

		public override int GetDatabaseSize()
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("SELECT SUM(size) * 8 FROM sysfiles"));
		}

		public override string GetDatabaseVersion()
		{
			try
			{
				return Convert.ToString(OperationsCommand.ExecuteScalar("SELECT @@VERSION"));
			}
			catch (Exception)
			{
				return "MSSQL";
			}
		}
	}

	/// <summary>
	/// Bulk operations on SQL Server 2000 (version 8) and later.
	/// </summary>
	public class SqlServer8Operations : SqlServerOperations
	{
		internal SqlServer8Operations(string databaseMajor, string databaseMinor) : base(databaseMajor, databaseMinor)
		{
		}

		/// <summary>
		/// SCOPE_IDENTITY gives the identity of this insert, not of a trigger's insert.
		/// </summary>
		internal override int GetIdentityFromAutoIncrement(SoTable soTable)
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("INSERT INTO " + QualifiedName(soTable) + " DEFAULT VALUES; SELECT CAST(SCOPE_IDENTITY() AS INT)"));
		}

		/// <summary>
		/// Several batches can be copied at once.
		/// </summary>
		protected override int NumShipoutThreads
		{
			get { return 4; }
		}

		public override int GetKilobytes(SoTable table)
		{
			object kilobytes = OperationsCommand.ExecuteScalar("SELECT SUM(reserved_page_count) * 8 FROM sys.dm_db_partition_stats WHERE object_id = OBJECT_ID(@name)",
				("@name", QualifiedName(table)));
			return kilobytes == null || kilobytes == DBNull.Value ? 0 : Convert.ToInt32(kilobytes);
		}

		public override int GetDatabaseSize()
		{
			return Convert.ToInt32(OperationsCommand.ExecuteScalar("SELECT SUM(CAST(size AS BIGINT)) * 8 FROM sys.database_files"));
		}
	}
}
