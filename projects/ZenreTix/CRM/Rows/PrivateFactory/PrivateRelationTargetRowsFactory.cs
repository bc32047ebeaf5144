/*
 * Turns an argument list into RelationTargetRows: an index with an ITableRowLoadHandlerFactory or
 * null goes through ToRelationTargetRows, a lone index goes to the constructor, and an empty list
 * constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationTargetRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationTargetRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RelationTargetRows.RelationTargetRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RelationTargetRows.RelationTargetRowsIdx;
				// Example: [idx, null] reaches here with factory null, which ToRelationTargetRows
				// then receives.
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRelationTargetRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RelationTargetRows.RelationTargetRowsIdx))
			{
				return new RelationTargetRows(constructorArguments[0] as RelationTargetRows.RelationTargetRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RelationTargetRows(null);
			}
			else
			{
				// Any unmatched list, including a single null value with one type, returns null.
				return null;
			}
		}
	}
}
