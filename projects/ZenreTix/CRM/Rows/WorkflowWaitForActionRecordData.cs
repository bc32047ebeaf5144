/*
 * Plain data holder for one workflow wait-for-action record: public fields and no logic, with both
 * dates starting at DateTime.MinValue.
 */
using System.Diagnostics.CodeAnalysis;
using System;

namespace ZenreTix.CRM.Rows
{
    using Data = ZenreTix.Data;

    [ExcludeFromCodeCoverage]
    public class WorkflowWaitForActionRecordData
    {
        public Int32 WorkflowWaitForActionId;
        public Int32 WorkflowStepId;
        public Data.WorkflowWaitForActionType ActionType;
        public Int32 Rank;
        public DateTime Registered = DateTime.MinValue;
        public Int32 RegisteredAssociateId;
        public DateTime Updated = DateTime.MinValue;
        public Int32 UpdatedAssociateId;
        /// <summary>
        /// Int16, matching the row class's short UpdatedCount.
        /// </summary>
        public Int16 UpdatedCount;
    }
}
