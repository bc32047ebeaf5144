using System;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Util;

namespace ZenreTix.CRM.Rows
{
	/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Class/*"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class WorkflowTriggerRecordData
	{
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='WorkflowTriggerId']/*"/>
		public System.Int32 WorkflowTriggerId;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='WorkflowId']/*"/>
		public System.Int32 WorkflowId;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='TriggerType']/*"/>
		public ZenreTix.Data.WorkflowTriggerType TriggerType;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='Registered']/*"/>
		public System.DateTime Registered = System.DateTime.MinValue;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='RegisteredAssociateId']/*"/>
		public System.Int32 RegisteredAssociateId;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='Updated']/*"/>
		public System.DateTime Updated = System.DateTime.MinValue;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='UpdatedAssociateId']/*"/>
		public System.Int32 UpdatedAssociateId;
		/// <include file="GenVisual.xml" path="doc/Rows/WorkflowTriggerRow/Field[@name='UpdatedCount']/*"/>
		public System.Int16 UpdatedCount;
	}
}
