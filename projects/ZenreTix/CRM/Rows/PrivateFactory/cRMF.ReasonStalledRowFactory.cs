/*
 * Builds ReasonStalledRow instances from one index argument or none. The branch is chosen from the
 * declared types, and any other shape returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonStalledRow
	/// </summary>
	[ClassFactory(typeof(ReasonStalledRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonStalledRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// A null value whose declared type matches still passes, since only types are checked,
			// and the row receives a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonStalledRow.ReasonStalledRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonStalledRow((ReasonStalledRow.ReasonStalledRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array creates the row with a null index.
				return new ReasonStalledRow(null);
			}
			// Null for anything not handled above.
			return null;
		}
	}
}
