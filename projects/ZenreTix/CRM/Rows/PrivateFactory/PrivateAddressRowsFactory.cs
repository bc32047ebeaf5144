using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AddressRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AddressRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAddressRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AddressRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This is an index plus a load handler factory. The second argument may be null, which
			// needs its own test because "is" fails on null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AddressRows.AddressRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AddressRows.AddressRowsIdx;
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAddressRows(factory);
				}
			}

			// With the index alone, the collection is constructed directly.
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AddressRows.AddressRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AddressRows(constructorArguments[0] as ZenreTix.CRM.Rows.AddressRows.AddressRowsIdx);
			}

			// No arguments gives a collection over a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AddressRows(null);

			// Any other argument shape returns null.
			return null;
		}
	}
}
