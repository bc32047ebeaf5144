namespace ZenreTix.Services87
{
    [Agent("DatabaseTable Agent", "Interface for the DatabaseTable Agent. Agent used for CRUD operations on database tables. Read, add, update, delete rows in tables.")]
    public interface IDatabaseTableAgent : IAgent
    {
        ZenreTix.Services87.TableRecord ReadRow(string tableName, int id);
        int InsertRow(string tableName, ZenreTix.Services87.StringDictionary values);
        void UpdateRow(string tableName, int id, ZenreTix.Services87.StringDictionary values);
        void DeleteRow(string tableName, int id);
    }
}
