using System;
using ZenreTix.Data;

namespace ZenreTix.CRM.Workflow
{
    /// <summary>Workflow event container.</summary>
    public class WorkflowEvent
    {
        /// <summary>Workflow event type.</summary>
        public WorkflowEventType EventType;
        /// <summary>Event attributes in NVP format, e.g. "key1=value1;key2=value2" etc.</summary>
        public String Attributes;
    }

    /// <summary>Workflow event result container.</summary>
    public class WorkflowEventResult
    {
        /// <summary>Workflow event type.</summary>
        public WorkflowEventType EventType;
        /// <summary>Event attributes in NVP format, e.g. "key1=value1;key2=value2" etc.</summary>
        public String Attributes;
    }

}
