/*
 * Creates ReasonStalledRows collections. An index with a handler factory or null is converted
 * through ToReasonStalledRows. An index alone is passed to the constructor, and an empty type
 * array gives a null index. Runtime values decide the first two branches and the type array the
 * third, with null returned when nothing matches.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonStalledRows
	/// </summary>
	[ClassFactory(typeof(ReasonStalledRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonStalledRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Two values, the first an index; null in the first slot does not pass is.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonStalledRows.ReasonStalledRowsIdx)
			{
				// The second value must be a handler factory or null; anything else skips the
				// branch.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonStalledRows.ReasonStalledRowsIdx idx = constructorArguments[0] as ReasonStalledRows.ReasonStalledRowsIdx;
					// A null second argument becomes a null handlerFactory through as and is
					// forwarded.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToReasonStalledRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonStalledRows.ReasonStalledRowsIdx)
			{
				return new ReasonStalledRows(constructorArguments[0] as ReasonStalledRows.ReasonStalledRowsIdx);
			}
			// The empty case is judged by the types array, not the values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonStalledRows(null);
			}
			// Example: two values where the second is an unrelated object return null here.
			return null;
		}
	}
}
