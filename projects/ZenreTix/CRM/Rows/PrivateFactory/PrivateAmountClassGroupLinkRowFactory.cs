using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AmountClassGroupLinkRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AmountClassGroupLinkRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAmountClassGroupLinkRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AmountClassGroupLinkRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Only the declared argument type is checked, so a null value whose declared type is
			// the index still reaches the constructor as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AmountClassGroupLinkRow.AmountClassGroupLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AmountClassGroupLinkRow((ZenreTix.CRM.Rows.AmountClassGroupLinkRow.AmountClassGroupLinkRowIdxBase)constructorArguments[0]);
			}

			// An empty argument list gives a row with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AmountClassGroupLinkRow(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
