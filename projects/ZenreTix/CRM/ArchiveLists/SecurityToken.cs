using System;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// The kinds of caller that an archive provider is meant for, as its <see cref="ArchiveProviderAttribute"/> names them.
    /// </summary>
    [Flags]
    public enum SecurityToken
    {
        None = 0,
        Internal = 1,
        Administrator = 2,
    }
}
