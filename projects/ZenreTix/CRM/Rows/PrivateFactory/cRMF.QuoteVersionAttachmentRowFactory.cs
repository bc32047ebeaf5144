/*
 * Produces QuoteVersionAttachmentRow instances for either an index argument or an empty argument
 * list. The branch is picked from the argument types, and any other request returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for QuoteVersionAttachmentRow
	/// </summary>
	[ClassFactory(typeof(QuoteVersionAttachmentRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteVersionAttachmentRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// IsAssignableFrom lets any type derived from the index base match. If the value
			// passed is null but its declared type matches, the cast still succeeds and the row
			// gets a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(QuoteVersionAttachmentRow.QuoteVersionAttachmentRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new QuoteVersionAttachmentRow((QuoteVersionAttachmentRow.QuoteVersionAttachmentRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No declared types means a row with a null index.
				return new QuoteVersionAttachmentRow(null);
			}
			// Null here signals that the requested shape is not supported.
			return null;
		}
	}
}
