/*
 * Implements the Oracle dialect for table and bulk operations by building raw SQL and running it
 * on connections from ConnectionFactory. Table names are qualified with
 * QuadaDor.GetCurrent().TablePrefix and usually upper-cased and double-quoted, matching Oracle's
 * upper-case storage of unquoted identifiers. Each method opens and disposes its own connection,
 * so no state is shared between calls. Bulk import reaches the driver's bulk copy class only
 * through reflection, and the metadata queries turn failures into fallback values.
 */
using System;
using System.Linq;
using ZenreTix.Data.SQL;
using System.Data;
using ZenreTix.Exceptions;
using ZenreTix.Data.Dictionary;
using static ZenreTix.Data.Dialect.DatabaseOperations;

namespace ZenreTix.Data.Dialect
{
    public class OracleOperations : DatabaseOperations
    {
        internal OracleOperations(string databaseMajor, string databaseMinor) : base(databaseMajor, databaseMinor) {}

        /// <summary>
        /// Reserves the next value of the sequence "SEQ_&lt;TABLE&gt;" (a table named contact uses
        /// SEQ_CONTACT), inserts a row with only the first field set to it, and returns that value.
        /// All three commands share one connection, so the session date format set in between
        /// applies to the insert.
        /// </summary>
        internal override int GetIdentityFromAutoIncrement(SoTable soTable)
        {
            using (var conn = ConnectionFactory.GetConnection())
            {
                conn.Open();

                var raw_sql = new RawSqlCommand { CommandText = string.Format("SELECT {0}.\"SEQ_{1}\".NEXTVAL FROM DUAL", QuadaDor.GetCurrent().TablePrefix, soTable.DbName.ToUpperInvariant()) };
                var newContactId = 0;

                using (SoCommand command = conn.CreateCommand())
                {
                    command.SqlCommand = raw_sql;
                    // Convert.ToInt32 throws OverflowException once the sequence passes
                    // int.MaxValue.
                    newContactId = Convert.ToInt32(command.ExecuteScalar());
                }

                raw_sql = new RawSqlCommand { CommandText = "alter session set NLS_DATE_FORMAT='yyyy/mm/dd hh24:mi:ss'" };

                using (SoCommand command = conn.CreateCommand())
                {
                    command.SqlCommand = raw_sql;
                    command.ExecuteNonQuery();
                }

                // Only Fields[0] gets a value, so every other column of the table must accept NULL
                // or have a default for this insert to succeed.
                raw_sql = new RawSqlCommand
                {
                    CommandText = string.Format(
                        "INSERT INTO {0}.\"{1}\" (\"{2}\") VALUES ({3})",
                        QuadaDor.GetCurrent().TablePrefix,
                        soTable.DbName.ToUpperInvariant(),
                        soTable.Fields[0].DbName.ToUpperInvariant(), 
                        newContactId)
                };

                using (SoCommand command = conn.CreateCommand())
                {
                    command.SqlCommand = raw_sql;
                    command.ExecuteNonQuery();
                }

                return newContactId;
            }
        }

        /// <summary>
        /// DeallocateStorage, the default, gives the table's space back with DROP STORAGE; any
        /// other option keeps the extents with REUSE STORAGE.
        /// </summary>
        public override void InnerTruncateTable(SoTable table, TruncateOptions options = TruncateOptions.DeallocateStorage)
        {
            using (var conn = ConnectionFactory.GetConnection())
            {
                conn.Open();
                var raw_sql = new RawSqlCommand { CommandText = string.Format("TRUNCATE TABLE {0}.\"{1}\" {2}", QuadaDor.GetCurrent().TablePrefix, table.DbName.ToUpperInvariant(), (options == TruncateOptions.DeallocateStorage ? "DROP STORAGE" : "REUSE STORAGE"))};

                using (var command = conn.CreateCommand())
                {
                    command.SqlCommand = raw_sql;
                    command.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Writes importInfo.Data into the table through the driver's bulk copy class, found by
        /// reflection on the assembly of the underlying connection.
        /// </summary>
        protected override void WriteBulkRows(DatabaseOperations.BulkImportInfo importInfo)
        {
            using (var connection = ConnectionFactory.GetConnection())
            {
                var types = connection.InnerConnection.GetType().Assembly.GetTypes();
                // SingleOrDefault throws InvalidOperationException if more than one type name ends
                // with this suffix, and yields null if none does.
                var type = Enumerable.SingleOrDefault(types, t => t.Name.EndsWith("OracleBulkCopy"));
                if (type == null)
                {
                    throw new SoException("Could not find the Bulk Copy Class in the Oracle driver", true);
                }

                var destinationTableName = type.GetProperty("DestinationTableName");
                if (destinationTableName == null)
                {
                    throw new SoException("Could not find the DestinationTableName property on the Oracle bulk copy class.", true);
                }

                var writeToServerMethod = type.GetMethod("WriteToServer", new[] { typeof(DataTable) });
                if (writeToServerMethod == null)
                {
                    throw new SoException("Could not find the WriteToServer method on the Oracle bulk copy class.", true);
                }

                var columnMappingProp = type.GetProperty("ColumnMappings");
                if (columnMappingProp == null)
                {
                    throw new SoException("Could not find the ColumnMapping property on the Oracle bulk copy class.", true);
                }

                var columnCollectionType = Enumerable.SingleOrDefault(types, t => t.Name.EndsWith("OracleBulkCopyColumnMappingCollection"));
                if (columnCollectionType == null)
                {
                    throw new SoException("Could not find the OracleBulkCopyColumnMappingCollection Class in the Oracle driver", true);
                }

                // Every lookup happens before the connection is opened, so a driver without these
                // members fails fast with SoException.
                var columnMappingAddmethod = columnCollectionType.GetMethod("Add", new[] { typeof(int), typeof(string) });
                if (columnMappingAddmethod == null)
                {
                    throw new SoException("Could not find the Add method on the Oracl bulkcopy.columncollection class.", true);
                }
                connection.Open();
                // The bulk copy object is built on the raw driver connection, not on the wrapper,
                // and that connection must already be open.
                var copy = Activator.CreateInstance(type, connection.InnerConnection);

                if (copy == null)
                {
                    throw new SoException("Could not create the Oracle bulk copy object.", true);
                }

                // Unlike the SQL commands, the destination name uses DbName without upper-casing
                // or quotes.
                destinationTableName.SetValue(copy, QuadaDor.GetCurrent().TablePrefix + "." + importInfo.Table.DbName, null);
                var columnMappings = columnMappingProp.GetValue(copy);

                // Source column i maps to the destination column with the same name, so DataTable
                // column names must match the table's column names.
                for (int i = 0; i < importInfo.Data.Columns.Count; i++)
                {
                    columnMappingAddmethod.Invoke(columnMappings, new object[] { i, importInfo.Data.Columns[i].ColumnName });
                }
                //http://forums.oracle.com/forums/thread.jspa?threadID=1106221&tstart=0
                foreach (DataColumn dataColumn in importInfo.Data.Columns)
                {
                    // Oracle stores an empty string as NULL, so each "" in a string column is
                    // replaced by a single space before the write. This changes the caller's
                    // DataTable in place.
                    foreach (DataRow dataRow in importInfo.Data.Rows)
                    {
                        if (dataColumn.DataType == typeof(string))
                        {
                            var val = dataRow[dataColumn] as string;
                            if (val != null && val == String.Empty)
                            {
                                dataRow[dataColumn] = " ";
                            }
                        }
                    }
                }

                writeToServerMethod.Invoke(copy, new[] { importInfo.Data });
            }
        }

        /// <summary>
        /// Returns 0 rather than a measured size.
        /// </summary>
        public override int GetDatabaseSize()
        {
            return 0;
        }

        /// <summary>
        /// Returns the first banner row beginning with "Oracle".
        /// </summary>
        public override string GetDatabaseVersion()
        {
            try
            {
                using (var conn = ConnectionFactory.GetConnection())
                {
                    conn.Open();

                    var raw_sql = new RawSqlCommand { CommandText = "SELECT banner FROM v$version WHERE banner LIKE 'Oracle%'" };

                    using (var command = conn.CreateCommand())
                    {
                        command.SqlCommand = raw_sql;

                        return command.ExecuteScalar().ToString();
                    }
                }

            }
            catch
            {
                // Any failure, including a null result from ExecuteScalar, falls back to the plain
                // name "Oracle".
                return "Oracle";
            }
        }

        /// <summary>
        /// Counts rows with COUNT(*) on the qualified, upper-cased table name.
        /// </summary>
        public override int GetRowCount(SoTable table)
        {
            try
            {
                using (var conn = ConnectionFactory.GetConnection())
                {
                    conn.Open();

                    var raw_sql = new RawSqlCommand { 
                    CommandText = string.Format(
                    "SELECT COUNT(*) FROM {0}.\"{1}\"", 
                    QuadaDor.GetCurrent().TablePrefix, 
                        table.DbName.ToUpperInvariant()) };

                    using (var command = conn.CreateCommand())
                    {
                        command.SqlCommand = raw_sql;

                        return Convert.ToInt32(command.ExecuteScalar());
                    }
                }
            }
            catch (Exception)
            {
                // A missing table, a failed connection or an overflowing count all report 0, so
                // callers cannot tell them from an empty table.
                return 0;
            }          
        }

        /// <summary>
        /// Returns 0 for every table rather than a measured size.
        /// </summary>
        public override int GetKilobytes(SoTable table)
        {
            return 0;
        }
    }
}
