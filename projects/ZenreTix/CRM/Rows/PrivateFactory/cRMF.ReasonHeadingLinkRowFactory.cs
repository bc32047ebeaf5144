/*
 * Produces ReasonHeadingLinkRow instances from an index argument or no arguments, picking the
 * branch from the declared types and returning null otherwise.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonHeadingLinkRow
	/// </summary>
	[ClassFactory(typeof(ReasonHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Any subclass of the index base matches, and the argument at the same position is
			// cast to it.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonHeadingLinkRow.ReasonHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonHeadingLinkRow((ReasonHeadingLinkRow.ReasonHeadingLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No types yields a row with a null index.
				return new ReasonHeadingLinkRow(null);
			}
			// Null reports an unsupported shape.
			return null;
		}
	}
}
