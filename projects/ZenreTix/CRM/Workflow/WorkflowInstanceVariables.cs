/*
 * A plain holder of two settable timestamps bounding a workflow instance's waiting period. It has
 * no logic, and both values default to DateTime.MinValue.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Workflow
{
    /// <summary>
    /// Waiting period variables of a workflow instance.
    /// </summary>
    public class WorkflowInstanceVariables
    {
        public DateTime WaitingStarted { get; set; }
        public DateTime WaitingUntil { get; set; }

        public WorkflowInstanceVariables()
        {
        }
    }
}
