/*
 * Declares generic table access where every call names its table by string. Single rows are read,
 * updated and deleted by an integer id, and InsertRow returns an int. The bulk calls insert,
 * truncate, upsert and delete, and each returns a MassOperationResult.
 */
using ZenreTix.Data;

namespace ZenreTix.CRM.Services
{
    [Reflection.Agent("DatabaseTable Agent",
                       "Interface for the DatabaseTable Agent. Agent used for CRUD operations on database tables. Read, add, update, delete rows in tables.")]
    public interface IDatabaseTableAgent : IAgent
    {
        TableRecord ReadRow(string tableName, int id);

        /// <summary>
        /// Column values are passed as a StringDictionary, the same type UpdateRow takes.
        /// </summary>
        int InsertRow(string tableName, StringDictionary values);

        void UpdateRow(string tableName, int id, StringDictionary values);

        void DeleteRow(string tableName, int id);

        MassOperationResult Insert(string tableName, string[] columns, string[][] data);

        MassOperationResult Truncate(string tableName);

        /// <summary>
        /// Takes column names, the key columns, and rows as string arrays; nomatchAction and
        /// returnRowStatus travel with them.
        /// </summary>
        MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus);

        MassOperationResult Delete(string tableName, int[] iDs);
    }
}
