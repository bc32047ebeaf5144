using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AmountClassHeadingLinkRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AmountClassHeadingLinkRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAmountClassHeadingLinkRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AmountClassHeadingLinkRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This is a declared-type check, not a value check. A null argument declared as the
			// index type still matches and is passed through as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AmountClassHeadingLinkRow.AmountClassHeadingLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AmountClassHeadingLinkRow((ZenreTix.CRM.Rows.AmountClassHeadingLinkRow.AmountClassHeadingLinkRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row is built with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AmountClassHeadingLinkRow(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
