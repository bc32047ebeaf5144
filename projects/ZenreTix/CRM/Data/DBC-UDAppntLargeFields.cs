/*
 * Declares the UDAppntLarge name strings in DBC: a key and nine strings from "string41" to
 * "string49".
 */
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Data;

public static partial class DBC
{
    [ExcludeFromCodeCoverage]
    public static class UDAppntLargeFields
    {
        public const string UdappntlargeId = "udappntlarge_id";
        /// <summary>
        /// Numbering runs without gaps from 41 to 49, and each number is part of its string.
        /// </summary>
        public const string String41 = "string41";
        public const string String42 = "string42";
        public const string String43 = "string43";
        public const string String44 = "string44";
        public const string String45 = "string45";
        public const string String46 = "string46";
        public const string String47 = "string47";
        public const string String48 = "string48";
        public const string String49 = "string49";
    }
}
