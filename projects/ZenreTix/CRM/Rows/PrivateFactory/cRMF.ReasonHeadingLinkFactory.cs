/*
 * Creates ReasonHeadingLinkRows collections from three shapes: an index plus a handler factory or
 * null, handled by ToReasonHeadingLinkRows on the index; an index alone, handled by the
 * constructor; or no argument types, which gives a null index. Value checks decide the first two
 * and the type array the last, with null for anything else.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonHeadingLinkRows
	/// </summary>
	[ClassFactory(typeof(ReasonHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Two values with an index first; a null first value fails is and skips both index
			// branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx)
			{
				// Either a handler factory or null is allowed in the second slot.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx idx = constructorArguments[0] as ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx;
					// When the second value is null, as produces a null handlerFactory, which is
					// forwarded.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToReasonHeadingLinkRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx)
			{
				return new ReasonHeadingLinkRows(constructorArguments[0] as ReasonHeadingLinkRows.ReasonHeadingLinkRowsIdx);
			}
			// Checked against the type array, unlike the value tests above.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonHeadingLinkRows(null);
			}
			// Example: three arguments fall through every branch and return null.
			return null;
		}
	}
}
