/*
 * Implements the Sybase variant of the database operations: table truncation, row-by-row bulk
 * writes, and version and row-count queries. Each query gets a new connection from
 * ConnectionFactory, opens it, wraps its SQL in a RawSqlCommand and runs it on a command from that
 * connection. Table names are qualified with the current TablePrefix. Size figures are not
 * measured.
 */
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Logging;
using System;

namespace ZenreTix.Data.Dialect
{
  public class SybaseOperations : DatabaseOperations
  {
    internal SybaseOperations(string databaseMajor, string databaseMinor) : base(databaseMajor, databaseMinor)
    {
    }

    /// <summary>
    /// Every insert that needs a database-generated identity throws here, so autoincrement keys
    /// cannot be read back on Sybase.
    /// </summary>
    internal override int GetIdentityFromAutoIncrement(SoTable soTable)
    {
      throw new ZenreTix.Exceptions.SoIllegalOperationException("INSERT's on tables that use database autoincrement are not supported on this database");
    }

    public override void InnerTruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage)
    {
      using (SoConnection connection = ConnectionFactory.GetConnection())
      {
        connection.Open();
        // The name is upper-cased and quoted after the unquoted prefix: prefix app and table
        // orders give TRUNCATE TABLE app."ORDERS".
        RawSqlCommand command = new RawSqlCommand() { CommandText = $"TRUNCATE TABLE {QuadaDor.GetCurrent().TablePrefix}.\"{table.DbName.ToUpperInvariant()}\"" };
        using (SoCommand dbCommand = connection.CreateCommand())
        {
          dbCommand.SqlCommand = command;
          dbCommand.ExecuteNonQuery();
        }
      }
    }

    protected override void WriteBulkRows(BulkImportInfo workItem)
    {
      // Sybase has no bulk copy here, so each row of the batch is inserted on its own.
      OperationsCommand.InsertRows($"{QuadaDor.GetCurrent().TablePrefix}.\"{workItem.Table.DbName.ToUpperInvariant()}\"", name => $"\"{name.ToUpperInvariant()}\"", workItem.Data);
    }

    public override int GetDatabaseSize()
    {
      // No size query is run, so the reported size is always zero.
      return 0;
    }

    public override string GetDatabaseVersion()
    {
      try
      {
        using (SoConnection connection = ConnectionFactory.GetConnection())
        {
          connection.Open();
          // Joins the product name and version with a space into one scalar string.
          RawSqlCommand command = new RawSqlCommand() { CommandText = "SELECT PROPERTY ('ProductName') + ' ' + PROPERTY ('ProductVersion')" };
          using (SoCommand dbCommand = connection.CreateCommand())
          {
            dbCommand.SqlCommand = command;
            return dbCommand.ExecuteScalar().ToString();
          }
        }
      }
      catch (Exception exception)
      {
        // Any failure, including a failed connection, falls back to the plain label instead of
        // throwing.
        return "Sybase";
      }
    }

    public override int GetRowCount(SoTable table)
    {
      try
      {
        using (SoConnection connection = ConnectionFactory.GetConnection())
        {
          connection.Open();
          // Unlike truncation, this quotes the prefix and uses the table name as stored, without
          // upper-casing.
          RawSqlCommand command = new RawSqlCommand() { CommandText = $"SELECT COUNT(*) FROM \"{QuadaDor.GetCurrent().TablePrefix}\".\"{table.DbName}\"" };
          using (SoCommand dbCommand = connection.CreateCommand())
          {
            dbCommand.SqlCommand = command;
            return Convert.ToInt32(dbCommand.ExecuteScalar());
          }
        }
      }
      catch (Exception)
      {
        // Errors also return zero, so zero can mean an empty table or a failed count.
        return 0;
      }
    }

    public override int GetKilobytes(SoTable table)
    {
      // Table storage is not measured and always reports zero.
      return 0;
    }
  }
}
