/*
 * Plain holder for one KbGroup record's column values; the key defaults to 0, other ids to -1,
 * strings to empty and dates to DateTime.MinValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class KbGroupRecordData
    {
        public int KbGroupId;
        public int KbCategoryId = -1;
        public string Description = string.Empty;
        public int DbiAgentId = -1;
        public string DbiKey = string.Empty;
        public DateTime DbiLastSyncronized = DateTime.MinValue;
        public DateTime DbiLastModified = DateTime.MinValue;
        public int ParentId = -1;
        public KbGroupRecordData() {
        }
    }
}
