/*
 * Builds ReasonRows collections from an index and an optional load handler factory, from an index
 * alone, or from nothing. The first two cases are matched on argument values and the third on the
 * type array. Unmatched shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonRows
	/// </summary>
	[ClassFactory(typeof(ReasonRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// The is test rejects a null first value, so null never takes this or the
			// single-argument path.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonRows.ReasonRowsIdx)
			{
				// The handler slot may hold a factory or null; any other value skips this branch.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonRows.ReasonRowsIdx idx = constructorArguments[0] as ReasonRows.ReasonRowsIdx;
					// The as cast maps a null second argument to a null handlerFactory.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					// The two-argument shape is delegated to ToReasonRows on the index.
					return idx.ToReasonRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonRows.ReasonRowsIdx)
			{
				return new ReasonRows(constructorArguments[0] as ReasonRows.ReasonRowsIdx);
			}
			// Unlike the branches above, this condition inspects the types array.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonRows(null);
			}
			// Null tells the caller that no supported shape matched.
			return null;
		}
	}
}
