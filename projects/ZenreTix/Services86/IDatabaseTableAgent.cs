namespace ZenreTix.Services86
{
    [Agent("DatabaseTable Agent", "Interface for the DatabaseTable Agent. Agent used for CRUD operations on database tables. Read, add, update, delete rows in tables.")]
    public interface IDatabaseTableAgent : IAgent
    {
        ZenreTix.Services86.TableRecord ReadRow(string tableName, int id);
        int InsertRow(string tableName, ZenreTix.Services86.StringDictionary values);
        void UpdateRow(string tableName, int id, ZenreTix.Services86.StringDictionary values);
        void DeleteRow(string tableName, int id);
    }
}
