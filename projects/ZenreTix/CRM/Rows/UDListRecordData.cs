/*
 * Holds one UDList record's values as public fields with no behaviour of its own. Text fields
 * start as empty strings and date fields start at DateTime.MinValue rather than null.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class UDListRecordData
    {
        public Int32 UDListId;
        public string Name = String.Empty;
        public Int16 Rank;
        public string Tooltip = String.Empty;
        public Int16 Deleted;
        public Int32 UDListDefinitionId;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
    }
}
