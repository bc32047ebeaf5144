using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AddressFormatRow private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AddressFormatRow))]
    [ExcludeFromCodeCoverage]
	public class PrivateAddressFormatRowFactory : IPrivateFactory
	{
		/// <summary>
		/// AddressFormatRow private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This checks the declared argument type, so a null value declared as the index still
			// passes and is handed to the constructor.
			if (constructorArgumentTypes.Length == 1 && typeof(ZenreTix.CRM.Rows.AddressFormatRow.AddressFormatRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new ZenreTix.CRM.Rows.AddressFormatRow((ZenreTix.CRM.Rows.AddressFormatRow.AddressFormatRowIdxBase)constructorArguments[0]);
			}

			// With no arguments, the row gets a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AddressFormatRow(null);

			// Anything else returns null.
			return null;
		}
	}
}
