/*
 * Creates ReasonSoldGroupLinkRow instances from one index argument or none, deciding from the
 * declared argument types and returning null for anything else.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CD.DSL.Implementation;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary>
	/// A private factory for ReasonSoldGroupLinkRow
	/// </summary>
	[ClassFactory(typeof(ReasonSoldGroupLinkRow))]
	[ExcludeFromCodeCoverage]
	public class PrivateReasonSoldGroupLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, Object[] constructorArguments)
		{
			// Derived index types are accepted, and constructorArguments[0] is cast on the
			// assumption that it matches the declared type at the same position.
			if (constructorArgumentTypes.Length == 1 && typeof(ReasonSoldGroupLinkRow.ReasonSoldGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ReasonSoldGroupLinkRow((ReasonSoldGroupLinkRow.ReasonSoldGroupLinkRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				// With no declared types, the row receives a null index.
				return new ReasonSoldGroupLinkRow(null);
			}
			// Null for unsupported shapes such as two types.
			return null;
		}
	}
}
