/*
 * Loads a workflow instance by its primary key: the restriction compares the id column with the
 * stored id as a parameter, and UpdateRow writes the same id into a row's current key.
 */
using ZenreTix.CD.DSL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;
using ZenreTix.Extensions;
using ZenreTix.Globalization;
using ZenreTix.Util;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows
{
	public partial class WorkflowInstanceRow
	{
		[ExcludeFromCodeCoverage]
		public class IdxWorkflowInstanceId : WorkflowInstanceRow.WorkflowInstanceRowIdx
		{
			private int _workflowInstanceId;

			public IdxWorkflowInstanceId(
				int workflowInstanceId
			)
			{
				_workflowInstanceId = workflowInstanceId;
			}

			/// <summary>
			/// Only the current key is set; the persisted key, which decides IsNew, is left as it
			/// was.
			/// </summary>
			public override void UpdateRow(TableRowBase baseRow)
			{
				((WorkflowInstanceRow)baseRow)._currentWorkflowInstanceId = _workflowInstanceId;
			}

			protected override Restriction InnerRestriction
			{
				get
				{
					return TableInfo.WorkflowInstanceId.Equal(S.Parameter(_workflowInstanceId));
				}
			}

		}
	}
}
