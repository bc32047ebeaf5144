/*
 * Builds a TrGDbAssocLinkRow for the factory, choosing a constructor from the argument types.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ClassFactory(typeof(TrGDbAssocLinkRow))]
	public class PrivateTrGDbAssocLinkRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// One argument deriving from the index base is passed on, no arguments gives a row
			// with a null index, and any other shape returns null.
			if (constructorArgumentTypes.Length == 1 && typeof(TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new TrGDbAssocLinkRow((TrGDbAssocLinkRow.TrGDbAssocLinkRowIdxBase)constructorArguments[0]);
			else if (constructorArgumentTypes.Length == 0)
				return new TrGDbAssocLinkRow(null);
			else
				return null;
		}
	}
}
