using System;
using System.Linq;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// The consent purposes the program itself looks up by key (<see cref="ConsentCache"/>, the
    /// no-mailings default): these keep their key and cannot be deleted.
    /// </summary>
    public static class GdprPurposes
    {
        public const string Store = "STORE";
        public const string Emarketing = "EMARKETING";

        public static bool IsBuiltin(string key)
        {
            return new[] { Store, Emarketing }.Contains(key, StringComparer.OrdinalIgnoreCase);
        }
    }
}
