/*
 * Defines the four TemporaryWords name strings in DBC. This class has no registered or updated
 * set.
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class TemporaryWordsFields
    {
        /// <summary>
        /// Value is the bare "id".
        /// </summary>
        public const string TemporaryWordsId = "id";
        public const string MagicNumber = "magic_number";
        public const string Word = "word";
        public const string WordLength = "word_length";
    }
}
