/*
 * Holds the engine start time. EngineStarted can only be set from within its own assembly, and the
 * protected constructor keeps outside code from creating instances.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Workflow
{
    [SoInject("Database")]
    public class FlowEngineState
    {
        /// <summary>
        /// The date the engine started.
        /// </summary>
        public DateTime EngineStarted { get; internal set; }

        /// <summary>Hidden. For Service Injection only.</summary>
        [SoInjectConstructor]
        protected FlowEngineState() { }
    }
}
