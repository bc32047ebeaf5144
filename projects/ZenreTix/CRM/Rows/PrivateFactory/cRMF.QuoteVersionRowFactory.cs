/*
 * Creates the object for QuoteVersionRow requests, from either an index argument or no arguments.
 * In both cases it constructs CRM.Rows.Implementation.QuoteVersionRowImplementation rather than
 * QuoteVersionRow, so callers receive that class. Other shapes give null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for QuoteVersionRow
	/// </summary>
	[ClassFactory(typeof(QuoteVersionRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateQuoteVersionRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Matching is on declared types, including subclasses of the index base, and the
			// argument at index 0 is then cast.
			if (constructorArgumentTypes.Length == 1 && typeof(QuoteVersionRow.QuoteVersionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				// The instance built is the Implementation class, not the type named in the
				// ClassFactory attribute.
				return new CRM.Rows.Implementation.QuoteVersionRowImplementation((QuoteVersionRow.QuoteVersionRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty type array yields an implementation instance with a null index.
				return new CRM.Rows.Implementation.QuoteVersionRowImplementation(null);
			}
			// Unsupported shapes, such as two types, return null.
			return null;
		}
	}
}
