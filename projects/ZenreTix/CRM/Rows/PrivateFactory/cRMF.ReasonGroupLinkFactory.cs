/*
 * Creates ReasonGroupLinkRows collections. With an index and a handler factory or null, the index
 * converts itself through ToReasonGroupLinkRows. With only an index, the constructor is used, and
 * with no argument types the collection gets a null index. The first two cases check runtime
 * values and the last checks the type array; otherwise the result is null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonGroupLinkRows
	/// </summary>
	[ClassFactory(typeof(ReasonGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Requires exactly two values with an index first; a null first value fails is.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonGroupLinkRows.ReasonGroupLinkRowsIdx)
			{
				// Null is as acceptable as a real handler factory in the second position.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonGroupLinkRows.ReasonGroupLinkRowsIdx idx = constructorArguments[0] as ReasonGroupLinkRows.ReasonGroupLinkRowsIdx;
					// A null second value becomes a null handlerFactory via as.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToReasonGroupLinkRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonGroupLinkRows.ReasonGroupLinkRowsIdx)
			{
				return new ReasonGroupLinkRows(constructorArguments[0] as ReasonGroupLinkRows.ReasonGroupLinkRowsIdx);
			}
			// This test reads the types array, not the values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonGroupLinkRows(null);
			}
			// Example: two values where the second is a string reach here.
			return null;
		}
	}
}
