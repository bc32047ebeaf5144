using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AmountClassRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AmountClassRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAmountClassRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AmountClassRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This tests the declared type, not the value. A null argument declared as the index
			// type still matches and is passed as null.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AmountClassRow.AmountClassRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AmountClassRow((ZenreTix.CRM.Rows.AmountClassRow.AmountClassRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row is built with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AmountClassRow(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
