/*
 * Forwards row reads, inserts, updates and deletes by table name and id to InnerAgent. Only
 * ReadRow's TableRecord result and the StringDictionary of values for inserts and updates are
 * converted; tableName and id are passed as given.
 */
namespace ZenreTix.Services87
{
    public class DatabaseTableAgent : AgentBase<ZenreTix.CRM.Services.IDatabaseTableAgent>, IDatabaseTableAgent
    {
        public ZenreTix.Services87.TableRecord ReadRow(string tableName, int id)
        {
        return ZenreTix.Services87.Converters.TableRecordConverter.ToServices87(
            InnerAgent.ReadRow(tableName, id));
        }
        
        /// <summary>
        /// The int returned is InnerAgent.InsertRow's result, unchanged.
        /// </summary>
        public int InsertRow(string tableName, StringDictionary values)
        {
            return InnerAgent.InsertRow(tableName,
                ZenreTix.Services87.Converters.CustomConverters.FromServices87(values));
        }
        
        public void UpdateRow(string tableName, int id, StringDictionary values)
        {
            InnerAgent.UpdateRow(tableName, id,
                ZenreTix.Services87.Converters.CustomConverters.FromServices87(values));
        }
        
        public void DeleteRow(string tableName, int id)
        {
            InnerAgent.DeleteRow(tableName, id);
        }
    }
}
