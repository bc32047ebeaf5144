/*
 * Builds TrGDbAssocLinkRows collections, choosing a constructor from the runtime argument values
 * rather than their declared types; with no arguments it builds one from a null index, and any
 * other shape returns null.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(TrGDbAssocLinkRows))]
	public class PrivateTrGDbAssocLinkRowsFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Two arguments match when the first is a TrGDbAssocLinkRowsIdx and the second is a
			// load handler factory or null.
			if (constructorArguments.Length == 2 &&
				constructorArguments[0] is TrGDbAssocLinkRows.TrGDbAssocLinkRowsIdx &&
				(constructorArguments[1] is ITableRowLoadHandlerFactory ||
				 constructorArguments[1] is ITableRowLoadHandlerFactory == false && constructorArguments[1] == null))
			{
				// The index is cast to the row index base type to select this overload.
				return new TrGDbAssocLinkRows((TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase)(constructorArguments[0] as TrGDbAssocLinkRows.TrGDbAssocLinkRowsIdx), constructorArguments[1] as ITableRowLoadHandlerFactory);
			}
			else if (constructorArguments.Length == 1 &&
					constructorArguments[0] is TrGDbAssocLinkRows.TrGDbAssocLinkRowsIdx)
			{
				return new TrGDbAssocLinkRows((TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase)(constructorArguments[0] as TrGDbAssocLinkRows.TrGDbAssocLinkRowsIdx));
			}
			else if (constructorArgumentTypes.Length == 0)
				return new TrGDbAssocLinkRows((TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase)null);
			else
				return null;
		}
	}
}
