/*
 * Creates RelationDefinitionRows from an argument list: an index and an
 * ITableRowLoadHandlerFactory or null go through ToRelationDefinitionRows, a single index goes to
 * the constructor, and no arguments constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationDefinitionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationDefinitionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The value tests with is mean a null index never matches this branch or the next.
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RelationDefinitionRows.RelationDefinitionRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RelationDefinitionRows.RelationDefinitionRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRelationDefinitionRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RelationDefinitionRows.RelationDefinitionRowsIdx))
			{
				return new RelationDefinitionRows(constructorArguments[0] as RelationDefinitionRows.RelationDefinitionRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RelationDefinitionRows(null);
			}
			else
			{
				// Lists that match none of the cases, such as three arguments with three types,
				// return null.
				return null;
			}
		}
	}
}
