/*
 * Creates ReasonSoldRows collections. An index with a handler factory or null is converted by
 * ToReasonSoldRows. An index alone is passed to the constructor, and an empty type array gives a
 * null index. Runtime values pick the first two branches and the type array the third. Anything
 * else yields null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonSoldRows
	/// </summary>
	[ClassFactory(typeof(ReasonSoldRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonSoldRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Needs two values with an index first; null in the first slot fails the is test.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonSoldRows.ReasonSoldRowsIdx)
			{
				// The second value may be a handler factory or null.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonSoldRows.ReasonSoldRowsIdx idx = constructorArguments[0] as ReasonSoldRows.ReasonSoldRowsIdx;
					// as turns a null second value into a null handlerFactory for the conversion
					// call.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToReasonSoldRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonSoldRows.ReasonSoldRowsIdx)
			{
				return new ReasonSoldRows(constructorArguments[0] as ReasonSoldRows.ReasonSoldRowsIdx);
			}
			// The empty case is detected from the types array, not the values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonSoldRows(null);
			}
			// Example: two values with a non-factory second value end here.
			return null;
		}
	}
}
