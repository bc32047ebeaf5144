/*
 * Creates QuoteVersionAttachmentRows collections from three argument shapes: an index with an
 * optional load handler factory, an index alone, or nothing. The first two shapes are tested
 * against the runtime argument values and the last against the type array. A shape that matches
 * none of them yields null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for QuoteVersionAttachmentRows
	/// </summary>
	[ClassFactory(typeof(QuoteVersionAttachmentRows))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteVersionAttachmentRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// A null first argument fails the is test, so it reaches neither this branch nor the
			// one-argument branch.
			if (constructorArguments.Length == 2 && constructorArguments[0] is QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx)
			{
				// Null is accepted in the second slot, so an index may arrive without a handler
				// factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx idx = constructorArguments[0] as QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx;
					// When the second argument is null, the as cast gives a null handlerFactory,
					// and that null is forwarded unchanged.
					ITableRowLoadHandlerFactory handlerFactory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					// The two-argument shape is handed to the index's own conversion method
					// instead of a constructor.
					return idx.ToQuoteVersionAttachmentRows(handlerFactory);
				}
			}
			if (constructorArguments.Length == 1 && constructorArguments[0] is QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx)
			{
				return new QuoteVersionAttachmentRows(constructorArguments[0] as QuoteVersionAttachmentRows.QuoteVersionAttachmentRowsIdx);
			}
			// This check reads the type array, unlike the two value checks above it.
			if (constructorArgumentTypes.Length == 0)
			{
				return new QuoteVersionAttachmentRows(null);
			}
			// Reached, for example, when there are two arguments and the second is neither null
			// nor a handler factory.
			return null;
		}
	}
}
