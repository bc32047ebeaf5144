/*
 * Produces a RefCountRangeRows collection for three argument shapes, tried in order: an index plus
 * an ITableRowLoadHandlerFactory or null, passed to ToRefCountRangeRows; a lone index passed to
 * the constructor; and an empty list, which constructs from null.
 */
using System.Collections.Immutable;
using ZenreTix.CRM.Rows.Implementation;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(RefCountRangeRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateRefCountRangeRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// These branches test the argument values with is, so a null index matches neither of
			// them.
			if(constructorArguments.Length == 2 && (constructorArguments[0] is RefCountRangeRows.RefCountRangeRowsIdx) &&
			(constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				// the params match, so we can do a simple cast
				var idx = constructorArguments[0] as RefCountRangeRows.RefCountRangeRowsIdx;
				var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
				return idx.ToRefCountRangeRows(factory);
			}

			if(constructorArguments.Length == 1 && (constructorArguments[0] is RefCountRangeRows.RefCountRangeRowsIdx))
			{
				return new RefCountRangeRows(constructorArguments[0] as RefCountRangeRows.RefCountRangeRowsIdx);
			}

			// This branch reads the types array, not the values.
			if(constructorArgumentTypes.Length == 0)
			{
				return new RefCountRangeRows(null);
			}
			else
			{
				return null;
			}
		}
	}
}
