/*
 * Builds QuoteLineConfigurationRow objects for one of two constructor shapes, a single index
 * argument or no arguments. The shape is chosen from the argument type array alone, and null is
 * returned when neither shape fits.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for QuoteLineConfigurationRow
	/// </summary>
	[ClassFactory(typeof(QuoteLineConfigurationRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteLineConfigurationRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// The check reads the declared types, so the argument array must line up with them
			// position by position. A subclass of the index base also matches, through
			// IsAssignableFrom.
			if (constructorArgumentTypes.Length == 1 && typeof(QuoteLineConfigurationRow.QuoteLineConfigurationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new QuoteLineConfigurationRow((QuoteLineConfigurationRow.QuoteLineConfigurationRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// With an empty type array, the row is built with a null index.
				return new QuoteLineConfigurationRow(null);
			}
			// Any other shape, for example two types, gives null rather than an exception.
			return null;
		}
	}
}
