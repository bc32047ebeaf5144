/*
 * Holds one priority record as public mutable fields with no logic; strings start empty and
 * timestamps start at DateTime.MinValue, so a new instance has no null strings.
 */
#nullable disable

using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class PriorityRecordData
    {
        public int            PriorityId;
        public string         Name = string.Empty;
        public short          Rank;
        public string         Tooltip = string.Empty;
        public short          Deleted;
        /// <summary>
        /// Registered and Updated stay at DateTime.MinValue until a caller assigns them.
        /// </summary>
        public DateTime       Registered = DateTime.MinValue;
        public int            RegisteredAssociateId;
        public DateTime       Updated = DateTime.MinValue;
        public int            UpdatedAssociateId;
        public short          UpdatedCount;
    }
}
