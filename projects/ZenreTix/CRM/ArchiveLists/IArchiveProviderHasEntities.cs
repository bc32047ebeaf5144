/*
 * Lists available entity types and takes the names of those wanted.
 */
using System.Collections.Generic;

namespace ZenreTix.CRM.ArchiveLists
{
    public interface IArchiveProviderHasEntities
    {
        List<ArchiveRowTypeInfo> GetAvailableEntities();
        void SetDesiredEntities(params string[] entities);
    }
}
