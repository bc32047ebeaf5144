/*
 * Bulk-inserts rows produced by a caller-supplied generator into a table through the current
 * database connection, after setting the connection's transaction-log flag and the Imported flag.
 * The generator receives the start sequence id and the dictionary table, and builds the rows
 * itself. A second generator wraps a row generator to produce one transaction-log insert row per
 * imported row.
 */
namespace ZenreTix.CRM.Import
{
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.Dialect;
    using ZenreTix.Data.Dictionary;
    using ZenreTix.Data.SQL;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    static class ImportTableHelper
    {
        /// <summary>
        /// Called once per import with the first sequence id and the target table, and yields each
        /// row as an object array.
        /// </summary>
        public delegate IEnumerable<object[]> OnEnumeratorNeededFunction(int startSequenceId, SoTable table);

        /// <summary>
        /// Imports the rows.
        /// </summary>
        /// <param name="table">The table.</param>
        /// <param name="rowGenerator">Provides the rows to import.</param>
        /// <param name="updateTransactionLog">if set to <c>true</c> [update transaction log].</param>
        public static long ImportRows(TableInfo table, OnEnumeratorNeededFunction rowGenerator, int estimatedCount, bool updateTransactionLog)
        {
            // The estimate goes to Sequence.GetNext together with the table to get the first id
            // handed to the generator.
            int startId = Sequence.GetNext(table, estimatedCount);

            return ImportRows(table, rowGenerator, estimatedCount, updateTransactionLog, startId);
        }

        public static long ImportRows(TableInfo table, OnEnumeratorNeededFunction rowGenerator, int estimatedCount, bool updateTransactionLog, int startSequenceId)
        {
            // A zero estimate returns 0 before any connection work. Any other estimate only gates
            // the import, since the rows written are whatever the generator yields.
            if (estimatedCount == 0)
            {
                return 0;
            }
            var model = QuadaDor.GetCurrent().Dictionary;
            var importTable = model[table.TableName];
            var paramNames = table.PrimaryKeyField;

            var connection = DatabaseOperations.GetCurrent();
            // Options are set on the shared current connection, so they must precede ImportTable
            // for this import to use them.
            connection.SetOptions(updateTransactionLog, TtlFlags.Imported);

            return connection.ImportTable(importTable, rowGenerator(startSequenceId, importTable), null);

        }


        private static IEnumerable<object[]> GetTransactionLogGenerator(OnEnumeratorNeededFunction rowGenerator, int startSequenceId, SoTable importTable, int keyFieldIndex, TravelTransactionLogTableInfo transactionlogTableInfo, SoTable transactionLogTable, int startTransactionLogSequenceId)
        {
            var columnData = new Dictionary<string, object>();
            // One array is refilled and yielded for every row, so a consumer that keeps rows must
            // copy each one before moving to the next.
            object[] rowData = new object[transactionLogTable.Fields.Count()];

            foreach (var row in rowGenerator(startSequenceId, importTable))
            {
                columnData[transactionlogTableInfo.PrevRecordId.Name] = 0;
                columnData[transactionlogTableInfo.RecordId.Name] = row[keyFieldIndex];
                columnData[transactionlogTableInfo.Tablenumber.Name] = importTable.TableNumber;
                // Log ids count up by one per row from startTransactionLogSequenceId. For example,
                // a start of 100 with three rows gives 100, 101 and 102.
                columnData[transactionlogTableInfo.TraveltransactionlogId.Name] = startTransactionLogSequenceId++;
                columnData[transactionlogTableInfo.Ttime.Name] = DateTime.UtcNow;
                columnData[transactionlogTableInfo.Type.Name] = TrlogTransType.Insert;
                columnData[transactionlogTableInfo.AssociateId.Name] = SoContext.CurrentIdentity.AssociateId;
                columnData[transactionlogTableInfo.Flags.Name] = (short)TtlFlags.Imported;
                columnData[transactionlogTableInfo.ApplicationId.Name] = 0;

                int ti = 0;
                // Values follow the log table's field order, and every field name must be present
                // in columnData, or the indexer throws KeyNotFoundException.
                foreach (var field in transactionLogTable.Fields)
                {
                    rowData[ti++] = columnData[field.Name];
                }
                yield return rowData;
            }
        }

    }

}
