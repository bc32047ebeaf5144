/*
 * Builds ReasonSoldHeadingLinkRow instances from either an index argument or an empty argument
 * list. The declared types choose the branch, and null comes back when neither fits.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonSoldHeadingLinkRow
	/// </summary>
	[ClassFactory(typeof(ReasonSoldHeadingLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonSoldHeadingLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// IsAssignableFrom accepts subclasses of the index base. A null value with a matching
			// declared type casts to a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonSoldHeadingLinkRow.ReasonSoldHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonSoldHeadingLinkRow((ReasonSoldHeadingLinkRow.ReasonSoldHeadingLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array constructs the row with a null index.
				return new ReasonSoldHeadingLinkRow(null);
			}
			// Null means the requested shape is not supported.
			return null;
		}
	}
}
