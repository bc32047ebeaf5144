/*
 * Maps an argument list to a RegistryRows collection: an index and a load handler factory or null
 * go through ToRegistryRows, a lone index is passed to the constructor, and an empty list
 * constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RegistryRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRegistryRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The value tests with is reject a null index, so [null, factory] skips this branch.
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RegistryRows.RegistryRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RegistryRows.RegistryRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRegistryRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RegistryRows.RegistryRowsIdx))
			{
				return new RegistryRows(constructorArguments[0] as RegistryRows.RegistryRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RegistryRows(null);
			}
			else
			{
				// That input, with its two types, returns null here like any unmatched list.
				return null;
			}
		}
	}
}
