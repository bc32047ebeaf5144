namespace ZenreTix.Services88
{
  /// <summary>
  /// Row-level create, read, update and delete on tables named by string.
  /// </summary>
  [Agent("DatabaseTable Agent", "Interface for the DatabaseTable Agent. Agent used for CRUD operations on database tables. Read, add, update, delete rows in tables.")]
  public interface IDatabaseTableAgent : IAgent
  {
    /// <summary>
    /// Returns record where id column equals id parameter as TableRecord.
    /// </summary>
    TableRecord ReadRow(string tableName, int id);

    /// <summary>
    /// Inserts a row into the table.
    /// Returns identity of new row.
    /// </summary>
    int InsertRow(string tableName, StringDictionary values);

    /// <summary>
    /// Update a row in the table where identity column equals id.
    /// </summary>
    void UpdateRow(string tableName, int id, StringDictionary values);

    /// <summary>
    /// Delete a row in the table where identity column equals id.
    /// </summary>
    void DeleteRow(string tableName, int id);

    /// <summary>
    /// Bulk insert: each inner array holds one row, in the same order as the columns.
    /// </summary>
    MassOperationResult Insert(string tableName, string[] columns, string[][] data);

    MassOperationResult Truncate(string tableName);

    /// <summary>
    /// keys name the columns used for matching; nomatchAction chooses what happens to rows without
    /// a match.
    /// </summary>
    MassOperationResult Upsert(string tableName, string[] columns, string[] keys, string[][] data, UpsertNomatchAction nomatchAction, bool returnRowStatus);

    /// <summary>
    /// Deletes the rows whose ids are listed.
    /// </summary>
    MassOperationResult Delete(string tableName, int[] iDs);
  }
}
