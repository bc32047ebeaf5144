/*
 * Carries one keyword record's fields; entry id defaults to -1, keyword to empty.
 */
using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class KbEntryKeywordRecordData
    {
        public int KbEntryKeywordId;
        public int KbEntryId = -1;
        public string Keyword = String.Empty;
    }
}
