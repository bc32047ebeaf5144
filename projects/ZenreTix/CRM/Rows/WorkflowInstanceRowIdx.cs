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
		/// <summary>
		/// Represents an index that can be used to get one or more WorkflowInstanceRow.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class WorkflowInstanceRowIdx : WorkflowInstanceRowIdxBase
		{
			/// <summary>
			/// This class is an extension point between the base index and concrete indexes; it
			/// adds nothing of its own.
			/// </summary>
			protected WorkflowInstanceRowIdx()
			{
			}
		}
	}
}
