/*
 * Combinable flags: InArchives | MultiSelectInArchives gives 3, and None is 0.
 */
using System;

namespace ZenreTix.Data
{
    [Flags]
    public enum ArchiveBehaviour : short
    {
        None = 0,
        InArchives = 1,
        MultiSelectInArchives = 2,
    }
}
