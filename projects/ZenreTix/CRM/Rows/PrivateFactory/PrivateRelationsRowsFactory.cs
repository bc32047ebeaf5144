/*
 * Builds RelationsRows from an argument list: an index plus an ITableRowLoadHandlerFactory or null
 * goes through ToRelationsRows, a single index is passed to the constructor, and an empty list
 * constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RelationsRows.RelationsRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RelationsRows.RelationsRowsIdx;
				// The check allows a null second argument, so factory may be null here.
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRelationsRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RelationsRows.RelationsRowsIdx))
			{
				return new RelationsRows(constructorArguments[0] as RelationsRows.RelationsRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RelationsRows(null);
			}
			else
			{
				// Any other list, for example [null] with one type, returns null.
				return null;
			}
		}
	}
}
