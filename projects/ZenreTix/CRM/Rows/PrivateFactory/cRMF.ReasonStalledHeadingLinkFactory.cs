/*
 * Produces ReasonStalledHeadingLinkRows collections from an index with an optional handler
 * factory, an index alone, or nothing. The first shape is handed to ToReasonStalledHeadingLinkRows
 * on the index. The second calls the constructor, and the third constructs with a null index.
 * Argument values decide the first two cases and the type array the last; unmatched shapes return
 * null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonStalledHeadingLinkRows
	/// </summary>
	[ClassFactory(typeof(ReasonStalledHeadingLinkRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonStalledHeadingLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Two values with an index first; a null first value cannot satisfy is and passes over
			// both index branches.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ReasonStalledHeadingLinkRows.ReasonStalledHeadingLinkRowsIdx)
			{
				// The handler slot accepts a factory or null; other values skip the branch.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					ReasonStalledHeadingLinkRows.ReasonStalledHeadingLinkRowsIdx idx = constructorArguments[0] as ReasonStalledHeadingLinkRows.ReasonStalledHeadingLinkRowsIdx;
					// A null second argument becomes a null handlerFactory through as.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToReasonStalledHeadingLinkRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is ReasonStalledHeadingLinkRows.ReasonStalledHeadingLinkRowsIdx)
			{
				return new ReasonStalledHeadingLinkRows(constructorArguments[0] as ReasonStalledHeadingLinkRows.ReasonStalledHeadingLinkRowsIdx);
			}
			// This check reads the types array instead of the argument values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new ReasonStalledHeadingLinkRows(null);
			}
			// Example: three arguments, or two with a non-factory second value, end here.
			return null;
		}
	}
}
