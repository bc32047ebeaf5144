/*
 * Builds ReasonSoldGroupLinkRows collections for three shapes. An index with a handler factory or
 * null goes to the index's ToReasonSoldGroupLinkRows. An index alone goes to the constructor, and
 * no argument types gives a collection with a null index. The first two are tested on argument
 * values and the last on the type array. Unmatched shapes produce null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonSoldGroupLinkRows
	/// </summary>
	[ClassFactory(typeof(ReasonSoldGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonSoldGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Exactly two values, the first being the index; a null first value cannot pass is.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonSoldGroupLinkRows.ReasonSoldGroupLinkRowsIdx)
			{
				// Null is allowed alongside a real handler factory for the second value.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonSoldGroupLinkRows.ReasonSoldGroupLinkRowsIdx idx = constructorArguments[0] as ReasonSoldGroupLinkRows.ReasonSoldGroupLinkRowsIdx;
					// as gives null here when the second argument is null, and that null is passed
					// on.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					// The two-argument form is delegated to the index rather than a constructor.
					return idx.ToReasonSoldGroupLinkRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonSoldGroupLinkRows.ReasonSoldGroupLinkRowsIdx)
			{
				return new ReasonSoldGroupLinkRows(constructorArguments[0] as ReasonSoldGroupLinkRows.ReasonSoldGroupLinkRowsIdx);
			}
			// This check looks at the types array instead of the values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonSoldGroupLinkRows(null);
			}
			// Null indicates that no supported shape matched.
			return null;
		}
	}
}
