/*
 * Creates ReasonStalledHeadingLinkRow instances for an index argument or an empty argument list.
 * The declared types select the branch, and null is returned when neither shape applies.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonStalledHeadingLinkRow
	/// </summary>
	[ClassFactory(typeof(ReasonStalledHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonStalledHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Derived index types match through IsAssignableFrom, and the value at the same
			// position is cast, so the two arrays must line up.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonStalledHeadingLinkRow.ReasonStalledHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonStalledHeadingLinkRow((ReasonStalledHeadingLinkRow.ReasonStalledHeadingLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a row with a null index.
				return new ReasonStalledHeadingLinkRow(null);
			}
			// Null reports an unsupported shape, such as two types.
			return null;
		}
	}
}
