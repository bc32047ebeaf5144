/*
 * Holds one SMessageblock record as public fields, one per column, starting at zero, an empty
 * string or DateTime.MinValue, with no behavior of its own.
 */
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Exceptions;
using System;

namespace ZenreTix.CRM.Rows
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class SMessageblockRecordData
    {
        public int          SMessageblockId = default;
        public string?      Block = string.Empty;
        public int          AssociateId = default;
        public DateTime     Registered = DateTime.MinValue;
        public int          RegisteredAssociateId = default;
        public DateTime     Updated = DateTime.MinValue;
        public int          UpdatedAssociateId = default;
        public short        UpdatedCount = default;
    }
}
