/*
 * Builds ReasonSoldRow instances from one index argument or from none, choosing from the declared
 * types and returning null otherwise.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonSoldRow
	/// </summary>
	[ClassFactory(typeof(ReasonSoldRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonSoldRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// The test reads the types array, so constructorArguments must match it position by
			// position before the cast.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonSoldRow.ReasonSoldRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonSoldRow((ReasonSoldRow.ReasonSoldRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// No declared types gives a row with a null index.
				return new ReasonSoldRow(null);
			}
			// Reached for any other shape, such as two types.
			return null;
		}
	}
}
