/*
 * Creates AddressFormatRows for the class factory, choosing by the number and types of the
 * arguments. Two arguments, an index and an optional load handler factory, are handed to the
 * index's conversion method. A single index goes to the constructor, and no argument types give a
 * collection built from a null index.
 */
using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AddressFormatRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AddressFormatRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAddressFormatRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AddressFormatRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AddressFormatRows.AddressFormatRowsIdx)
			{
				// The second argument may be null as well as a load handler factory.
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AddressFormatRows.AddressFormatRowsIdx;
					// Null here when the caller passed no load handler factory.
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAddressFormatRows(factory);
				}
			}

			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AddressFormatRows.AddressFormatRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AddressFormatRows(constructorArguments[0] as ZenreTix.CRM.Rows.AddressFormatRows.AddressFormatRowsIdx);
			}

			// This check reads the type array, while the two above read the argument values.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AddressFormatRows(null);

			return null;
		}
	}
}
