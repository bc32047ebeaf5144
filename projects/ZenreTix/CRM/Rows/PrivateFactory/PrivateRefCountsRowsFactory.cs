/*
 * Creates a RefCountsRows collection from an argument list: an index followed by an
 * ITableRowLoadHandlerFactory or null goes through ToRefCountsRows, a single index is given to the
 * constructor, and no arguments constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RefCountsRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRefCountsRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RefCountsRows.RefCountsRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RefCountsRows.RefCountsRowsIdx;
				// With [idx, null] the as cast yields null and ToRefCountsRows receives a null
				// factory.
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRefCountsRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RefCountsRows.RefCountsRowsIdx))
			{
				return new RefCountsRows(constructorArguments[0] as RefCountsRows.RefCountsRowsIdx);
			}

			if(constructorArgumentTypes.Length == 0)
			{
				return new RefCountsRows(null);
			}
			else
			{
				// Lists of other lengths or types end up here.
				return null;
			}
		}
	}
}
