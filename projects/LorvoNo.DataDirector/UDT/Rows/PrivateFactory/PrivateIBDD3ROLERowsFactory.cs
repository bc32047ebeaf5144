/*
 * The ClassFactory attribute registers this factory for IBDD3ROLERows. Create chooses a container
 * constructor by checking the runtime values of the arguments, and the two-argument form also
 * loads rows.
 */
using System;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT.Rows;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	[ClassFactory(typeof(IBDD3ROLERows))]
	public class PrivateIBDD3ROLERowsFactory : IPrivateFactory
	{
		#region IPrivateFactory Members
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// The second argument may be null, in which case the `as` cast passes null to the
			// loading constructor.
			if (constructorArguments.Length == 2 && constructorArguments[0] is IBDD3ROLERows.IBDD3ROLERowsIdx
				&& (constructorArguments[1] is ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory || constructorArguments[1] == null))
			{
				return new IBDD3ROLERows(constructorArguments[0] as IBDD3ROLERows.IBDD3ROLERowsIdx, constructorArguments[1] as ZenreTix.CRM.Rows.ITableRowLoadHandlerFactory);
			}

			// A single null argument fails the `is` test. If no argument types are given either,
			// Create returns null.
			if (constructorArguments.Length == 1 && constructorArguments[0] is IBDD3ROLERows.IBDD3ROLERowsIdx)
			{
				return new IBDD3ROLERows(constructorArguments[0] as IBDD3ROLERows.IBDD3ROLERowsIdx);
			}

			// This test counts argument types, not values. With none, the container is built
			// without an index.
			if (constructorArgumentTypes.Length == 0)
			{
				return new IBDD3ROLERows(null);
			}

			return null;
		}
		#endregion
	}
}
