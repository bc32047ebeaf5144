/*
 * Builds ReasonGroupLinkRow instances for a single index argument or for none, and chooses between
 * them from the argument types. Other shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonGroupLinkRow
	/// </summary>
	[ClassFactory(typeof(ReasonGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Derived index types match through IsAssignableFrom. A null value with a matching
			// declared type passes too, giving the row a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonGroupLinkRow.ReasonGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonGroupLinkRow((ReasonGroupLinkRow.ReasonGroupLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array produces a row with a null index.
				return new ReasonGroupLinkRow(null);
			}
			// Null means no supported shape matched.
			return null;
		}
	}
}
