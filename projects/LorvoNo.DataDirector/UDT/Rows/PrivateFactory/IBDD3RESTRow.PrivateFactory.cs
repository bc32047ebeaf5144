/*
 * Two factories, tied by the ClassFactory attribute to IBDD3RESTRows and IBDD3RESTRow. Each picks
 * a constructor from the number and kind of arguments it is given, and returns null when no
 * pattern matches.
 */
using System;
using ZenreTix;
using ZenreTix.Factory;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	[ZenreTix.Factory.ClassFactory(typeof(IBDD3RESTRows))]
	public class PrivateIBDD3RESTRowsFactory : ZenreTix.Factory.IPrivateFactory
	{
		object ZenreTix.Factory.IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// With two arguments the second may be null, and that null is passed on to the
			// constructor.
			if (constructorArguments.Length == 2)
			{
				if (constructorArguments[0] is IBDD3RESTRows.IBDD3RESTRowsIdx && 
					(constructorArguments[1] is ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory || constructorArguments[1] == null))
				{
					return new IBDD3RESTRows((IBDD3RESTRow.IBDD3RESTRowIdxBase)(constructorArguments[0] as IBDD3RESTRows.IBDD3RESTRowsIdx), constructorArguments[1] as ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory);
				}
			}
			if (constructorArguments.Length == 1)
			{
				if (constructorArguments[0] is IBDD3RESTRows.IBDD3RESTRowsIdx)
				{
					return new IBDD3RESTRows((IBDD3RESTRow.IBDD3RESTRowIdxBase)(constructorArguments[0] as IBDD3RESTRows.IBDD3RESTRowsIdx));
				}
			}
			// This case tests the declared argument types, while the cases above test the argument
			// values.
			if (constructorArgumentTypes.Length == 0)
			{
				return new IBDD3RESTRows((IBDD3RESTRow.IBDD3RESTRowIdxBase)null);
			}
			return null;
		}
	}

	[ClassFactory(typeof(IBDD3RESTRow))]
	public class PrivateIBDD3RESTRowFactory : IPrivateFactory
	{
		object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// Tests the declared type, not the value, so a null argument declared as an index type
			// is accepted.
			if (constructorArgumentTypes.Length == 1 && typeof(IBDD3RESTRow.IBDD3RESTRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				return new IBDD3RESTRow((IBDD3RESTRow.IBDD3RESTRowIdxBase)constructorArguments[0]);
			}
			if (constructorArgumentTypes.Length == 0)
			{
				return new IBDD3RESTRow((IBDD3RESTRow.IBDD3RESTRowIdxBase)null);
			}
			return null;
		}
	}
}
