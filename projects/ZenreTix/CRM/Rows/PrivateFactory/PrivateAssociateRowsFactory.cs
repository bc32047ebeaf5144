using ZenreTix.Factory;
using System;
using System.Diagnostics.CodeAnalysis;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary>
    /// AssociateRows private factory.
    /// </summary>
	[ClassFactory(typeof(ZenreTix.CRM.Rows.AssociateRows))]
    [ExcludeFromCodeCoverage]
	public class PrivateAssociateRowsFactory : IPrivateFactory
	{
		/// <summary>
		/// AssociateRows private factory implementation.
		/// </summary>
		/// <param name="type">passed to constructors of this factory which will be the type.</param>
		/// <param name="constructorArgumentTypes">argument types.</param>
		/// <param name="constructorArguments">argument values.</param>
		/// <returns></returns>
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// This is an index plus a load handler factory. The factory may be null, which needs
			// the explicit test because "is" never matches null.
			if (constructorArguments.Length == 2 && constructorArguments[0] is ZenreTix.CRM.Rows.AssociateRows.AssociateRowsIdx)
			{
				if (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null)
				{
					var rowIdx = constructorArguments[0] as ZenreTix.CRM.Rows.AssociateRows.AssociateRowsIdx;
					var factory = constructorArguments[1] as ITableRowLoadHandlerFactory;
					return rowIdx.ToAssociateRows(factory);
				}
			}

			// With the index alone, the collection is constructed directly.
			if (constructorArguments.Length == 1 && constructorArguments[0] is ZenreTix.CRM.Rows.AssociateRows.AssociateRowsIdx)
			{
				return new ZenreTix.CRM.Rows.AssociateRows(constructorArguments[0] as ZenreTix.CRM.Rows.AssociateRows.AssociateRowsIdx);
			}

			// No arguments gives a collection over a null index.
			if (constructorArgumentTypes.Length == 0)
				return new ZenreTix.CRM.Rows.AssociateRows(null);

			// Any other argument shape returns null rather than throwing.
			return null;
		}
	}
}
