/*
 * Turns public fields marked with ConfigFieldAttribute into configuration metadata, and moves
 * their values between a typed ArgClass instance and the string dictionary that an
 * IConfigDataStore persists. Every operation reflects over the same set of fields: public instance
 * fields that carry exactly one ConfigFieldAttribute. Reads go through a process-wide cache keyed
 * by connection key. Loading and saving fill it and deleting clears it, so repeated GetData calls
 * for a key return the same instance until DeleteData runs. The store comes from
 * PluginFactory.CreateFirst on each call, and all cache access happens under a lock on the cache
 * dictionary.
 */
namespace ZenreTix.ErpSync.ConnectorWS
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using ZenreTix.CRM;
    using ZenreTix.CRM.Globalization;
    using ZenreTix.Factory;

    /// <summary>
    /// Used to associate metadata with plugin configuration fields.
    /// </summary>
    [AttributeUsage(System.AttributeTargets.Field)]
    public class ConfigFieldAttribute : System.Attribute
    {
        public string DisplayName { get; private set; }
        public string DisplayDescription { get; set; }
        /// <summary>
        /// DisplayName and FieldType can only be set through the constructor; the other settings
        /// are named arguments in the attribute usage, and MaxLength and Rank default to 0.
        /// </summary>
        public FieldMetadataTypeInfo FieldType { get; private set; }
        public string DefaultValue { get; set; }
        public FieldAccessInfo Access { get; set; }
        public string ListName { get; set; }
        public int MaxLength { get; set; }
        public int Rank { get; set; }

        public ConfigFieldAttribute(string displayName, FieldMetadataTypeInfo type)
        {
            this.DisplayName = displayName;
            this.FieldType = type;
            // Access starts as Normal, so a field whose attribute usage names no Access still gets
            // a defined value.
            this.Access = FieldAccessInfo.Normal;
        }
    }

    /// <summary>
    /// Helper function for interacting with plugin/IConfigDataStore from a service side.
    /// We maintain the type: [FieldMetadata]Dictionaries to enable diagnostics to
    /// query values, metadata, storage, etc.  IConfigDataStore is a publicly viewable 
    /// interface that allows Dictionary interaction and very limited metadata query, whereas
    /// ConfigDataHelper is privately instantiated by the plugin subclass and allows
    /// a superset of metadata manipulation and value conversion on the server side.
    /// </summary>
    public static class ConfigDataHelper
    {
        //Note you can convert this to a dictionary<Guid,DataDictionary<ArgClass>>  
        //if Config fields become highly variable per connection key.  See GetData<ArgClass>()
        static Dictionary<string, object> _configCache = new Dictionary<string, object>();
        /// <summary>
        /// Builds ordered metadata for ArgClass's config fields. Only fields are considered, not
        /// properties, and a field is included only when it carries exactly one
        /// ConfigFieldAttribute.
        /// </summary>
        public static FieldMetadataInfo[] GetMetaData<ArgClass>()
        {
            var ret = (from a in (from m in typeof(ArgClass).GetMembers(BindingFlags.Public | BindingFlags.Instance)
                                  select new { m = m, attrs = m.GetCustomAttributes(typeof(ConfigFieldAttribute), false) })
                       where (a.m.MemberType == MemberTypes.Field && a.attrs.Length == 1)
                       select new { bi = a, attr = (a.attrs[0] as ConfigFieldAttribute) } into a
                       orderby a.attr.Rank
                       select new FieldMetadataInfo
                       {
                           // An empty or null DisplayName falls back to the field's own name.
                           // FieldKey is always the field name, which is the key used by the store
                           // and in the wire dictionary.
                           Access = a.attr.Access,
                           DefaultValue = a.attr.DefaultValue,
                           DisplayDescription = a.attr.DisplayDescription,
                           DisplayName = string.IsNullOrEmpty(a.attr.DisplayName) ? a.bi.m.Name : a.attr.DisplayName,
                           FieldKey = a.bi.m.Name,
                           FieldType = a.attr.FieldType,
                           ListName = a.attr.ListName,
                           MaxLength = a.attr.MaxLength,
                           Rank = a.attr.Rank
                       }).ToArray();
            // Ranks are renumbered to consecutive positions after sorting: attribute ranks 10, 5
            // and 20 sort to 5, 10, 20 and come out as 0, 1, 2. Because orderby is stable, equal
            // ranks keep the order reflection returned.
            foreach (var index in Enumerable.Range(0, ret.Length))
                ret[index].Rank = index;
            return ret;
        }   //GetMetaData()

        /// <summary>
        /// Deletes persisted configuration data from the active storage mechanism (e.g. XML file, or Registry)
        /// </summary>
        /// <param name="key">GUID that identifies the connection informatio</param>
        public static void DeleteData(Guid key)
        {
            DeleteData(key.ToString());
        }   //DeleteData()


        public static void DeleteData(string key)
        {
            // The cache entry is dropped before the store delete, so even if the store throws, the
            // next GetData for this key goes back to the store rather than returning the old
            // instance.
            lock (_configCache)
                _configCache.Remove(key);
            PluginFactory.CreateFirst<IConfigDataStore>().DeleteData(key);
        }   //DeleteData()

        /// <summary>
        /// Saves ArgClass instance data as persisted properties via the configured storage mechanism
        /// </summary>
        /// <typeparam name="ArgClass">[ConfigField] decorated data class to save</typeparam>
        /// <param name="key">Connection identifier key</param>
        /// <param name="data">ArgClass data to save</param>
        public static void SaveData<ArgClass>(Guid key, Dictionary<string, string> data) where ArgClass : new()
        {
            SaveData<ArgClass>(key.ToString(), data);
        }   //SaveData()


        /// <summary>
        /// Save/Apply new configuration data for given connection key
        /// </summary>
        public static void SaveData<ArgClass>(string key, Dictionary<string, string> data) where ArgClass : new()
        {
            // Only the name and declared field type of each field go to the store, which uses the
            // type to decide how to write each value; the isolated storage store, for example,
            // encrypts Password fields.
            var members = typeof(ArgClass).GetMembers(BindingFlags.Public | BindingFlags.Instance)
                                          .Select(m => new { m = m, attrs = m.GetCustomAttributes(typeof(ConfigFieldAttribute), false) })
                                          .Where(a => a.m.MemberType == MemberTypes.Field && a.attrs.Length == 1)
                                          .Select(a => new { bi = a, attr = (a.attrs[0] as ConfigFieldAttribute) })
                                          .Select(a => new { name = a.bi.m.Name, type = a.attr.FieldType })
                                          .ToDictionary(m => m.name, m => m.type);

            // The store write comes first; if it throws, the cache keeps whatever it held before
            // for this key.
            PluginFactory.CreateFirst<IConfigDataStore>().SaveData(key, members, data);
            //We recreate the object just as ConfigDataStore applications would so the
            //caching behavior is consistent (for DataDictionary types - that are typically
            //a reflection [ConfigField] object and not just config data)
            var saved = GetData<ArgClass>(data);
            lock (_configCache)
                _configCache[key] = saved;
        }   //SaveData()


        /// <summary>
        /// Gets configuration data for the given settings key and class parameter, where ArgClass is the
        /// class type containing [ConfigField] decorated properties.
        /// </summary>
        /// <param name="key">Key identifying a particular connection</param>
        public static ArgClass GetData<ArgClass>(Guid key) where ArgClass : new()
        {
            return GetData<ArgClass>(key.ToString());
        }   //GetData()

        public static ArgClass GetData<ArgClass>(string key) where ArgClass : new()
        {
            // A cached instance is returned as is and is shared with every other caller for this
            // key. The cache is keyed by the string alone, so the cached object must be of the
            // requested ArgClass or the cast throws InvalidCastException.
            object objCache = null;
            lock (_configCache)
                if (_configCache.TryGetValue(key, out objCache))
                    return (ArgClass)objCache;

            var instance = new ArgClass();

            // The anonymous type carries the member info, but only the field-type map survives
            // ToDictionary; that map is what the store needs to load each field. Unlike the
            // wire-dictionary overload, this path keeps Label fields and loads them too.
            var members = typeof(ArgClass).GetMembers(BindingFlags.Public | BindingFlags.Instance)
                                                  .Select(m => new { m = m, attrs = m.GetCustomAttributes(typeof(ConfigFieldAttribute), false) })
                                                  .Where(a => a.m.MemberType == MemberTypes.Field && a.attrs.Length == 1)
                                                  .Select(a => new { bi = a, attr = (a.attrs[0] as ConfigFieldAttribute) })
                                                  .Select(a => new { name = a.bi.m.Name, type = a.attr.FieldType, meta = a.bi.m })
                                                  .ToDictionary(m => m.name, m => m.type);
            //plugin.config files, registry, isolated store, etc (external key-value store)
            var store = PluginFactory.CreateFirst<IConfigDataStore>();
            //simple dictionary of string-based key and value pairs
            var wireFormat = new Dictionary<string, string>();
            // LoadData fills wireFormat with one encoded string per field name it finds.
            store.LoadData(key, members, wireFormat);  //wire format -> external dictionary of strings
            //move each decoded culture-encoded value back to instance
            foreach (var keypair in members)
            {
                string data = null;
                // A field the store didn't return leaves data null, and that null is what
                // ParseEncoded receives.
                wireFormat.TryGetValue(keypair.Key, out data);
                object value = CultureDataFormatter.ParseEncoded(data);
                // A Boolean field whose encoded value parses to an int is turned into a bool, with
                // nonzero meaning true, so 1 becomes true and 0 becomes false. Any other parsed
                // value is assigned unchanged.
                if (keypair.Value == FieldMetadataTypeInfo.Boolean
                    && value.GetType().IsAssignableFrom(typeof(int)))
                    value = ((int)value != 0);
                // SetField assigns the public field by name; the parsed value's type must fit the
                // field, or the reflection call throws.
                instance.GetType().InvokeMember(keypair.Key, BindingFlags.SetField, null, instance, new object[] { value });
            }
            // The freshly loaded instance replaces any cache entry for the key, so later calls
            // skip the store.
            lock (_configCache)
                _configCache[key] = instance;
            return instance;
        }

        /// <summary>
        /// Builds an ArgClass instance directly from an encoded name-to-string dictionary, without
        /// touching the store or the cache; SaveData uses it to produce the instance it caches.
        /// </summary>
        public static ArgClass GetData<ArgClass>(Dictionary<string, string> wireFormat) where ArgClass : new()
        {
            ArgClass instance = new ArgClass();
            var members = typeof(ArgClass).GetMembers(BindingFlags.Public | BindingFlags.Instance)
                                                  .Select(m => new { m = m, attrs = m.GetCustomAttributes(typeof(ConfigFieldAttribute), false) })
                                                  .Where(a => a.m.MemberType == MemberTypes.Field && a.attrs.Length == 1)
                                                  .Select(a => new { bi = a, attr = (a.attrs[0] as ConfigFieldAttribute) })
                                                  .Select(a => new { name = a.bi.m.Name, type = a.attr.FieldType, meta = a.bi.m })
                                                  .ToDictionary(m => m.name, m => new { FieldType = m.type, MetaData = m.meta });

            //move each decoded culture-encoded value back to instance
            foreach (var keypair in members)
            {
                // Label fields are never assigned from the dictionary, so they keep the value that
                // ArgClass's constructor and field initializers gave them.
                if (keypair.Value.FieldType == FieldMetadataTypeInfo.Label)
                    continue;

                string data = null;
                // Keys in wireFormat that match no config field are ignored, and a missing key
                // gives ParseEncoded a null.
                wireFormat.TryGetValue(keypair.Key, out data);
                object value = CultureDataFormatter.ParseEncoded(data);
                if (keypair.Value.FieldType == FieldMetadataTypeInfo.Boolean
                    && value.GetType().IsAssignableFrom(typeof(int)))
                    value = ((int)value != 0);
                instance.GetType().InvokeMember(keypair.Key, BindingFlags.SetField, null, instance, new object[] { value });
            }
            return instance;
        }
    }   //class ConfigDataHelper
}   //namespace ZenreTix.ErpSync.ConnectorWS
