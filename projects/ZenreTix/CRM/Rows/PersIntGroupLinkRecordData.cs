/*
 * Plain holder of public fields for one group-link record: its own id, two linked ids,
 * registration and update stamps with associate ids, and an update counter.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// Represents a PersIntGroupLinkRecordData.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class PersIntGroupLinkRecordData
    {
        public Int32 PersintgrouplinkId;
        public Int32 PersIntId;
        public Int32 GroupId;
        /// <summary>
        /// Both timestamps start at DateTime.MinValue, the same unset value the row class uses.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        public Int16 UpdatedCount;
    }
}
