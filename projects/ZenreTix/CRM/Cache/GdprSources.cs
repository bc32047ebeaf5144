using System;
using System.Linq;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// The consent sources the program itself looks up by key (the no-mailings default source):
    /// these keep their key and cannot be deleted.
    /// </summary>
    public static class GdprSources
    {
        public const string User = "USER";

        public static bool IsBuiltin(string key)
        {
            return new[] { User }.Contains(key, StringComparer.OrdinalIgnoreCase);
        }
    }
}
