using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AddressRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AddressRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAddressRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AddressRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The declared type decides the match, not the value. A null argument typed as the
			// index is passed through.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AddressRow.AddressRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AddressRow((ZenreTix.CRM.Rows.AddressRow.AddressRowIdxBase)constructorArguments[0]);
			}

			// An empty argument list builds the row with a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AddressRow(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
