// This is auto generated code. Do not change by hand
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
    [ExcludeFromCodeCoverage]
    public class WorkflowStepOptionLinkRecordData
    {
        /// <summary>
        /// All ids start at 0 until assigned.
        /// </summary>
        public int WorkflowStepOptionLinkId;
        public int WorkflowStepOptionId;
        public int WorkflowStepId;
        /// <summary>
        /// Dates start at DateTime.MinValue until assigned, which is also what the row class shows
        /// for a date the user may not read.
        /// </summary>
        public DateTime Registered = DateTime.MinValue;
        public int RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public int UpdatedAssociateId;
        /// <summary>
        /// UpdatedCount is Int16, as in the row class, so it cannot hold values above 32767.
        /// </summary>
        public Int16 UpdatedCount;
        public int Rank;
        public WorkflowStepOptionLinkRecordData()
        {
        }
    }
}
