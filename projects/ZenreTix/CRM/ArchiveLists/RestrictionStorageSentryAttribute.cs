using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Guards a restriction storage: criteria stored for the provider under the storage key are only
    /// read or written when the record of the target table exists and the user has the right to it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RestrictionStorageSentryAttribute : Attribute
    {
        public RestrictionStorageSentryAttribute(string providerName, string storageKey, string targetTable)
        {
            ProviderName = providerName;
            StorageKey = storageKey;
            TargetTable = targetTable;
        }

        public string ProviderName { get; }

        public string StorageKey { get; }

        public string TargetTable { get; }
    }
}
