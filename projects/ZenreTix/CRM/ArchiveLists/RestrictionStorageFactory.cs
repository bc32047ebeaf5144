using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Finds the restriction storage plug-ins (e.g. "Criteria") and expands restrictions kept in
    /// them: a key restriction such as selectionId=12 stands for the stored restrictions under
    /// the storage key "selection=12".
    /// </summary>
    public static class RestrictionStorageFactory
    {
        public static IRestrictionStorage GetProvider(string name)
        {
            return GetProvider(name, null);
        }

        /// <summary>
        /// The storage plug-in of that name, with its context set; throws for an unknown name.
        /// </summary>
        public static IRestrictionStorage GetProvider(string name, string context)
        {
            var storage = PluginFactory.Create(typeof(IRestrictionStorage), name) as IRestrictionStorage;
            if (storage == null)
            {
                throw new SoException("No restriction storage named " + name);
            }
            storage.Context = context;
            return storage;
        }

        /// <summary>
        /// The mapping configuration nodes at xPath, from the mapping provider plug-in of the storage
        /// type (e.g. "Criteria"): each node's name with its other attributes; throws when the storage
        /// type has no mapping provider.
        /// </summary>
        public static Dictionary<string, Dictionary<string, string>> GetMapping(string storageType, string xPath)
        {
            var mapping = PluginFactory.Create(typeof(IRestrictionStorageMappingConfiguration), storageType) as IRestrictionStorageMappingConfiguration;
            if (mapping == null)
            {
                throw new SoException("No restriction storage mapping configuration for " + storageType);
            }
            return mapping.GetConfiguration(xPath);
        }

        /// <summary>
        /// The restrictions, the key restriction among them, followed by the active restrictions
        /// stored under "&lt;keyPrefix&gt;=&lt;key value&gt;"; unchanged when there is no key restriction.
        /// Callers count the key in (a selection with no criteria gives one restriction) or drop it.
        /// </summary>
        public static ArchiveRestrictionInfo[] GetRestrictionViaStorage(ArchiveRestrictionInfo[] restrictions, string providerName,
            string storageName, string keyRestrictionName, string keyPrefix)
        {
            string storageKey = GetStorageKey(restrictions, keyRestrictionName, keyPrefix);
            if (storageKey == null)
            {
                return restrictions;
            }
            ArchiveRestrictionInfo[] stored = ArchiveRestrictionInfo.FilterInactive(
                GetProvider(storageName).GetRestrictions(providerName, storageKey) ?? new ArchiveRestrictionInfo[0]);
            return restrictions
                .Concat(stored)
                .ToArray();
        }

        /// <summary>
        /// The active restrictions of each restriction group stored under the key, one array per
        /// group in rank order; none when there is no key restriction.
        /// </summary>
        public static ArchiveRestrictionInfo[][] GetRestrictionFromAllGroupsViaStorage(ArchiveRestrictionInfo[] restrictions,
            string providerName, string storageName, string keyRestrictionName, string keyPrefix)
        {
            string storageKey = GetStorageKey(restrictions, keyRestrictionName, keyPrefix);
            if (storageKey == null)
            {
                return new ArchiveRestrictionInfo[0][];
            }
            IRestrictionStorage storage = GetProvider(storageName);
            ArchiveRestrictionGroup[] groups = storage.GetRestrictionGroups(providerName, storageKey) ?? new ArchiveRestrictionGroup[0];
            return groups
                .OrderBy(g => g.Rank)
                .Select(g => ArchiveRestrictionInfo.FilterInactive(
                    storage.GetRestrictionsForGroup(providerName, storageKey, g.Rank) ?? new ArchiveRestrictionInfo[0]))
                .ToArray();
        }

        private static string GetStorageKey(ArchiveRestrictionInfo[] restrictions, string keyRestrictionName, string keyPrefix)
        {
            ArchiveRestrictionInfo key = ArchiveRestrictionInfo.ExtractRestriction(keyRestrictionName, restrictions);
            if (key == null || key.NumValues == 0)
            {
                return null;
            }
            return keyPrefix + "=" + key.ScalarValue;
        }
    }
}
