/*
 * Plugin contract that deletes, saves or loads keyed configuration data as string dictionaries,
 * with each field's metadata type passed alongside.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace ZenreTix.ErpSync.ConnectorWS
{
    public interface IConfigDataStore : ZenreTix.Factory.IPlugin
    {
        void DeleteData(string key);
        void SaveData(string key, Dictionary<string, ZenreTix.CRM.FieldMetadataTypeInfo> members, Dictionary<string, string> data);
        void LoadData(string key, Dictionary<string, ZenreTix.CRM.FieldMetadataTypeInfo> members, Dictionary<string, string> data);
    }
}
