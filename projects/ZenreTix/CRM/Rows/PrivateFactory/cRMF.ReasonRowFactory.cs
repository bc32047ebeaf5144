/*
 * Builds ReasonRow instances from one index argument or none, using the declared types to decide.
 * Other shapes return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonRow
	/// </summary>
	[ClassFactory(typeof(ReasonRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Because the check reads types, a null value whose declared type matches still
			// reaches the cast and gives a null index.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonRow.ReasonRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonRow((ReasonRow.ReasonRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// An empty types array gives a row with a null index.
				return new ReasonRow(null);
			}
			// Returned for any shape not handled above.
			return null;
		}
	}
}
