using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    /// <summary>
    /// This class represents a database record (with a subset of its fields) in a more
    /// simpler way than the ProbGroupLinkRow class. The purpose of this class is to
    /// simplify persisting a record (to a SoTransferRecord). The reason for this class
    /// being needed (instead of just using the row object) is that there are more to
    /// persisting a record than just persisting the fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ProbGroupLinkRecordData
    {
        public System.Int32 ProbgrouplinkId;
        public System.Int32 ProbId;
        public System.Int32 GroupId;
        public System.Int32 RegisteredAssociateId;
        public System.Int32 UpdatedAssociateId;
        public System.Int16 UpdatedCount;
        /// <summary>
        /// Dates start at DateTime.MinValue, matching the row's defaults for unset dates.
        /// </summary>
        public System.DateTime Registered = System.DateTime.MinValue;
        public System.DateTime Updated = System.DateTime.MinValue;

        public ProbGroupLinkRecordData()
        {
        }
    }
}
