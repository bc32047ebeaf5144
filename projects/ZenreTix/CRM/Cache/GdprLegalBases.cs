using System;
using System.Linq;

namespace ZenreTix.CRM.Cache
{
    /// <summary>
    /// The legal bases the program itself looks up by key (<see cref="ConsentCache"/>, the
    /// no-mailings default and the no-mailings bulk update): these keep their key and cannot be deleted.
    /// </summary>
    public static class GdprLegalBases
    {
        public const string Withdrawn = "WITHDRAWN";
        public const string LegitimateInterest = "61F";

        public static bool IsBuiltin(string key)
        {
            return new[] { Withdrawn, LegitimateInterest }.Contains(key, StringComparer.OrdinalIgnoreCase);
        }
    }
}
