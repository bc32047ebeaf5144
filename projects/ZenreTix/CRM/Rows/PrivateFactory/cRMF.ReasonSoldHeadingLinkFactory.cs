/*
 * Produces ReasonSoldHeadingLinkRows collections from an index with an optional handler factory,
 * an index alone, or nothing. The first shape is delegated to ToReasonSoldHeadingLinkRows on the
 * index. The second calls the constructor, and the third constructs with a null index. Value
 * checks select the first two and the type array the last; other shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonSoldHeadingLinkRows
	/// </summary>
	[ClassFactory(typeof(ReasonSoldHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonSoldHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Two values with an index first; a null first value fails is and falls past both
			// index branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonSoldHeadingLinkRows.ReasonSoldHeadingLinkRowsIdx)
			{
				// Only a handler factory or null is accepted as the second value.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonSoldHeadingLinkRows.ReasonSoldHeadingLinkRowsIdx idx = constructorArguments[0] as ReasonSoldHeadingLinkRows.ReasonSoldHeadingLinkRowsIdx;
					// If the second value is null, the as cast yields null and the conversion
					// receives no handler factory.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToReasonSoldHeadingLinkRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonSoldHeadingLinkRows.ReasonSoldHeadingLinkRowsIdx)
			{
				return new ReasonSoldHeadingLinkRows(constructorArguments[0] as ReasonSoldHeadingLinkRows.ReasonSoldHeadingLinkRowsIdx);
			}
			// This condition reads the types array, unlike the value-based tests above.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonSoldHeadingLinkRows(null);
			}
			// Example: a single non-index value skips every branch and lands here.
			return null;
		}
	}
}
