using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;
using ZenreTix.CRM.Security;
using ZenreTix.Threading;

namespace ZenreTix.Data.Private
{
    /// <summary>
    /// Turns a row's freetext source fields into index words and hands them to the freetext
    /// indexer plugins, stored against the row's owner: the entity an owner plugin
    /// (<see cref="IFreetextIndexOwnerPlugin"/>) names for rows of its table, else the row itself.
    /// Incremental mode (after each save) uses the indexer plugins, which also remove a row's words;
    /// full mode (a rebuild) uses the mass-mode indexer plugins between Begin and End.
    /// A row whose fields required for freetext are not set yet is not indexed.
    /// </summary>
    [SoInject("Database")]
    internal sealed class FreetextIndexerLogic
    {
        public enum IndexingMode
        {
            Incremental,
            Full
        }

        private readonly IndexingMode _mode;
        private readonly Dictionary<string, IFreetextIndexOwnerPlugin> _ownerPlugins = new Dictionary<string, IFreetextIndexOwnerPlugin>(StringComparer.OrdinalIgnoreCase);
        private readonly IFreetextIndexerPlugin[] _indexers;
        private readonly IFreetextMassmodeIndexerPlugin[] _massIndexers;

        [SoInjectConstructor]
        public FreetextIndexerLogic() : this(IndexingMode.Incremental)
        {
        }

        [SoInjectConstructor]
        public FreetextIndexerLogic(IndexingMode mode)
        {
            _mode = mode;
            using (Sentry.BeginIgnoreSentry())
            {
                foreach (PluginInfo plug in PluginFactory.GetPluginInfo(typeof(IFreetextIndexOwnerPlugin)))
                {
                    var attr = plug.Attribute as FreetextIndexOwnerPluginAttribute;
                    if (attr == null || string.IsNullOrEmpty(attr.TableName) || _ownerPlugins.ContainsKey(attr.TableName))
                        continue;
                    if (QuadaDor.GetCurrent().Dictionary.HasTable(attr.TableName))
                        _ownerPlugins.Add(attr.TableName, plug.Create() as IFreetextIndexOwnerPlugin);
                    else
                        SoLogger.LogWarning<FreetextIndexerLogic>("Unknown table name {tableName} in freetext index owner plugin; the plugin is ignored", attr.TableName);
                }

                _indexers = mode == IndexingMode.Incremental ? PluginFactory.Create<IFreetextIndexerPlugin>() : new IFreetextIndexerPlugin[0];
                _massIndexers = mode == IndexingMode.Full ? PluginFactory.Create<IFreetextMassmodeIndexerPlugin>() : new IFreetextMassmodeIndexerPlugin[0];
            }
        }

        public void Begin()
        {
            foreach (IFreetextIndexOwnerPlugin owner in _ownerPlugins.Values)
                owner.BeginMassMode();
            foreach (IFreetextMassmodeIndexerPlugin indexer in _massIndexers)
                indexer.Begin();
        }

        public void End()
        {
            foreach (IFreetextMassmodeIndexerPlugin indexer in _massIndexers)
                indexer.End();
        }

        /// <summary>
        /// Forgets the word ids the incremental indexer has looked up.
        /// </summary>
        public void Flush()
        {
            ClassFactory.ForgetInstance<PrivateWordCache>();
        }

        public void AddToIndex(ArgumentParameterCollection sourceData, TableInfo sourceTable, int sourceId)
        {
            SafeBlockingTasks.SafeBlock(() => AddToIndexAsync(sourceData, sourceTable, sourceId));
        }

        public async Task AddToIndexAsync(ArgumentParameterCollection sourceData, TableInfo sourceTable, int sourceId)
        {
            string[] words = GetWords(sourceData, sourceTable);
            if (words == null || words.Length == 0)
                return;

            TableInfo ownerTable = sourceTable;
            int ownerId = sourceId;
            if (_ownerPlugins.TryGetValue(sourceTable.TableName, out IFreetextIndexOwnerPlugin ownerPlugin))
                ownerPlugin.GetRealOwner(sourceData, sourceTable, sourceId, out ownerTable, out ownerId);
            if (ownerTable == null || ownerId == 0)
                return;

            int contactId = GetContactId(sourceData, sourceTable);
            foreach (IFreetextIndexerPlugin indexer in _indexers.Concat(_massIndexers))
                await indexer.SaveIndexDataAsync(sourceTable, sourceId, ownerTable, ownerId, contactId, words);
        }

        public async Task DeleteFromIndexAsync(TableInfo sourceTable, int sourceId)
        {
            foreach (IFreetextIndexerIncrementalPlugin indexer in _indexers.OfType<IFreetextIndexerIncrementalPlugin>())
                await indexer.DeleteIndexDataAsync(sourceTable, sourceId);
        }

        /// <summary>
        /// The distinct words (letters and digits) of the freetext source fields, or null when a
        /// field required for freetext has no value yet.
        /// </summary>
        private static string[] GetWords(ArgumentParameterCollection sourceData, TableInfo sourceTable)
        {
            var words = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (FieldInfo field in sourceTable.All)
            {
                if (field.Definition == null)
                    continue;
                object value = (sourceData[field] as Parameter)?.Value;
                if (field.Definition.IsRequiredForFreetext && IsUnset(value))
                    return null;
                if (field.Definition.IsFreetextSource && value is string text)
                {
                    int start = -1;
                    for (int i = 0; i <= text.Length; i++)
                    {
                        bool inWord = i < text.Length && char.IsLetterOrDigit(text[i]);
                        if (inWord && start < 0)
                            start = i;
                        else if (!inWord && start >= 0)
                        {
                            words.Add(text.Substring(start, i - start));
                            start = -1;
                        }
                    }
                }
            }
            return words.ToArray();
        }

        /// <summary>
        /// The words (runs of letters and digits) of a text, split as the index words of the source
        /// fields are; with distinct false a word that occurs twice is returned twice.
        /// </summary>
        internal static string[] GetWordsFromString(string text, bool distinct)
        {
            var words = new List<string>();
            if (string.IsNullOrEmpty(text))
                return words.ToArray();
            int start = -1;
            for (int i = 0; i <= text.Length; i++)
            {
                bool inWord = i < text.Length && char.IsLetterOrDigit(text[i]);
                if (inWord && start < 0)
                    start = i;
                else if (!inWord && start >= 0)
                {
                    words.Add(text.Substring(start, i - start));
                    start = -1;
                }
            }
            return distinct ? words.Distinct(StringComparer.OrdinalIgnoreCase).ToArray() : words.ToArray();
        }

        private static bool IsUnset(object value)
        {
            return value == null || value is DBNull || (value is DateTime date && date == DateTime.MinValue)
                || (value is string text && text.Length == 0);
        }

        private static int GetContactId(ArgumentParameterCollection sourceData, TableInfo sourceTable)
        {
            FieldInfo contact = sourceTable.All.FirstOrDefault(f => string.Equals(f.Name, "contact_id", StringComparison.OrdinalIgnoreCase));
            return contact != null && (sourceData[contact] as Parameter)?.Value is int id ? id : 0;
        }
    }
}
