/*
 * Builds QuoteVersionRows collections. An index plus an optional handler factory goes through the
 * index's ToQuoteVersionRows method. An index alone goes to the constructor, and no arguments
 * gives a collection with a null index. The first two cases test the argument values and the last
 * tests the type array; anything else returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for QuoteVersionRows
	/// </summary>
	[ClassFactory(typeof(QuoteVersionRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteVersionRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Two arguments whose first value is the index type; a null first value does not pass
			// is.
			if (constructorArguments.Length == 2 && constructorArguments[0] is QuoteVersionRows.QuoteVersionRowsIdx)
			{
				// A null second value is allowed alongside an actual handler factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					QuoteVersionRows.QuoteVersionRowsIdx idx = constructorArguments[0] as QuoteVersionRows.QuoteVersionRowsIdx;
					// For a null second argument, as yields null, which is passed on.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return idx.ToQuoteVersionRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is QuoteVersionRows.QuoteVersionRowsIdx)
			{
				return new QuoteVersionRows(constructorArguments[0] as QuoteVersionRows.QuoteVersionRowsIdx);
			}
			// This check uses the types array rather than the values, unlike the checks above.
			if (constructorArgumentTypes.Length == 0)
			{
				return new QuoteVersionRows(null);
			}
			// Example: one argument that is not an index falls through every branch to here.
			return null;
		}
	}
}
