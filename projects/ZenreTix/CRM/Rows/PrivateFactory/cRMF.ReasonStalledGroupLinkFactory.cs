/*
 * Creates ReasonStalledGroupLinkRows collections for three shapes. An index with a handler factory
 * or null is converted by ToReasonStalledGroupLinkRows on the index. An index alone is passed to
 * the constructor, and no argument types gives a collection with a null index. The first two
 * shapes are tested on runtime values, the third on the type array. Other shapes give null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonStalledGroupLinkRows
	/// </summary>
	[ClassFactory(typeof(ReasonStalledGroupLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonStalledGroupLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Exactly two values with an index first; a null first value fails is and skips both
			// index branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonStalledGroupLinkRows.ReasonStalledGroupLinkRowsIdx)
			{
				// The second value may be null or a handler factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonStalledGroupLinkRows.ReasonStalledGroupLinkRowsIdx idx = constructorArguments[0] as ReasonStalledGroupLinkRows.ReasonStalledGroupLinkRowsIdx;
					// When the second value is null, as yields a null handlerFactory that is
					// passed to the conversion.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					// The index itself builds the collection in the two-argument case.
					return idx.ToReasonStalledGroupLinkRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonStalledGroupLinkRows.ReasonStalledGroupLinkRowsIdx)
			{
				return new ReasonStalledGroupLinkRows(constructorArguments[0] as ReasonStalledGroupLinkRows.ReasonStalledGroupLinkRowsIdx);
			}
			// Unlike the branches above, this reads the types array.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonStalledGroupLinkRows(null);
			}
			// Null signals that no supported shape matched.
			return null;
		}
	}
}
