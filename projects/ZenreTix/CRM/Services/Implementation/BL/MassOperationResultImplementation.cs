/*
 * Passes bulk insert, truncate, upsert and delete calls on a named table to the current
 * MassOperations instance. The ToCarrier extension then copies the resulting MassResult into a
 * MassOperationResult, including a per-row status array.
 */
using ZenreTix.Data;
using ZenreTix.Data.Dialect;
using System.Linq;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    public static class MassOperationResultImplementation
    {
        public static MassOperationResult Insert(string tableName, string[] columns, string[][] data)
        {
            return MassOperations.GetCurrent().Insert(tableName, columns, data).ToCarrier();
        }

        public static MassOperationResult Truncate(string tableName)
        {
            return MassOperations.GetCurrent().Truncate(tableName).ToCarrier();
        }

        public static MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data,
            UpsertNomatchAction nomatchAction, bool returnRowStatus)
        {
            // nomatchAction and returnRowStatus are passed on unchanged; the upsert itself decides
            // what happens to unmatched rows.
            return MassOperations.GetCurrent().Upsert(tableName, columns, keys, data, nomatchAction, returnRowStatus).ToCarrier();
        }

        public static MassOperationResult Delete(string tableName, int[] iDs)
        {
            return MassOperations.GetCurrent().Delete(tableName, iDs).ToCarrier();
        }

        /// <summary>
        /// Copies the counts and message one to one and turns every row status into an
        /// UpsertRowStatus, keeping order.
        /// </summary>
        private static MassOperationResult ToCarrier(this MassResult result)
        {
            return new MassOperationResult
            {
                Success = result.Success,
                Message = result.Message,
                Inserts = result.Inserts,
                Updates = result.Updates,
                Deletes = result.Deletes,
                RowStatus = result.RowStatus.Select(rs => new UpsertRowStatus
                {
                    PrimaryKey = rs.PrimaryKey,
                    RowKeys = rs.RowKeys,
                    Action = rs.Action
                }).ToArray()
            };
        }
    }
}
