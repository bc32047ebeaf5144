/*
 * A plain holder for one favourite record's field values, with the string and the date starting at
 * empty and DateTime.MinValue.
 */
using System;
using ZenreTix.CRM.Data;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FavouriteRecordData
    {
        public int FavouriteId;
        public short TableId;
        public int RecordId;
        public int AssociateId;
        public int RegisteredBy;
        public int Rank;
        public string ExtraInfo = string.Empty;
        public DateTime Registered = DateTime.MinValue;
    }
}
