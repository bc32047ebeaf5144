/*
 * Creates RejectReasonGroupLinkRows from one of three argument lists: an index with an
 * ITableRowLoadHandlerFactory or null, passed to ToRejectReasonGroupLinkRows; a single index,
 * handed to the constructor; or no arguments, which constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RejectReasonGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRejectReasonGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Only the argument values are tested here, so a matching declared type with a null
			// value does not qualify.
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RejectReasonGroupLinkRows.RejectReasonGroupLinkRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RejectReasonGroupLinkRows.RejectReasonGroupLinkRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRejectReasonGroupLinkRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RejectReasonGroupLinkRows.RejectReasonGroupLinkRowsIdx))
			{
				return new RejectReasonGroupLinkRows(constructorArguments[0] as RejectReasonGroupLinkRows.RejectReasonGroupLinkRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RejectReasonGroupLinkRows(null);
			}
			else
			{
				// Anything else, for example three arguments with three types, returns null.
				return null;
			}
		}
	}
}
