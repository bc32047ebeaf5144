/*
 * Exposes a root query, the table to extend and order-by slots, plus adding and listing
 * IArchiveExtender instances.
 */
using System.Collections.Generic;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveProviderExtensible
    {
        ArchiveSelect RootQuery { get; }
        TableInfo TableToExtend { get; }
        OrderByStorage OrderBySlots { get; }
        void AddExtensionProvider(IArchiveExtender subProvider);
        IEnumerable<IArchiveExtender> GetExtensionProviders();
    }
}
