/*
 * Builds RejectReasonRows from an argument list: an index and an ITableRowLoadHandlerFactory or
 * null go through ToRejectReasonRows, a lone index is passed to the constructor, and no arguments
 * constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RejectReasonRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRejectReasonRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RejectReasonRows.RejectReasonRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RejectReasonRows.RejectReasonRowsIdx;
				// Example: [idx, null] passes the check above and calls ToRejectReasonRows(null).
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRejectReasonRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RejectReasonRows.RejectReasonRowsIdx))
			{
				return new RejectReasonRows(constructorArguments[0] as RejectReasonRows.RejectReasonRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RejectReasonRows(null);
			}
			else
			{
				// Other argument lists, including a lone null index with one type, return null.
				return null;
			}
		}
	}
}
