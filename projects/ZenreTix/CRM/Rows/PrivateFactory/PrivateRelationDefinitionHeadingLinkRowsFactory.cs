/*
 * Maps an argument list to RelationDefinitionHeadingLinkRows: an index plus an
 * ITableRowLoadHandlerFactory or null goes through ToRelationDefinitionHeadingLinkRows, a lone
 * index is passed to the constructor, and an empty list constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RelationDefinitionHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRelationDefinitionHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RelationDefinitionHeadingLinkRows.RelationDefinitionHeadingLinkRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RelationDefinitionHeadingLinkRows.RelationDefinitionHeadingLinkRowsIdx;
				// The second slot may hold null, so factory can be null when the conversion runs.
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRelationDefinitionHeadingLinkRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RelationDefinitionHeadingLinkRows.RelationDefinitionHeadingLinkRowsIdx))
			{
				return new RelationDefinitionHeadingLinkRows(constructorArguments[0] as RelationDefinitionHeadingLinkRows.RelationDefinitionHeadingLinkRowsIdx);
			}

			// This check reads the types array, while the two branches above test the argument
			// values.
			if(constructorArgumentTypes.Length == 0)
			{
				return new RelationDefinitionHeadingLinkRows(null);
			}
			else
			{
				// For example, [idx, "text"] with two types matches nothing and returns null.
				return null;
			}
		}
	}
}
