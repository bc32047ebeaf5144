/*
 * The ClassFactory attribute registers this factory for IBDD3ROLERow. Create picks a row
 * constructor from the argument types it receives.
 */
using System;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT.Rows;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	[ClassFactory(typeof(IBDD3ROLERow))]
	public class PrivateIBDD3ROLERowFactory : IPrivateFactory
	{
		#region IPrivateFactory Members
		object IPrivateFactory.Create(System.Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A single argument whose type derives from the index base becomes the row's index.
			if (constructorArgumentTypes.Length == 1 && typeof(IBDD3ROLERow.IBDD3ROLERowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new IBDD3ROLERow((IBDD3ROLERow.IBDD3ROLERowIdxBase)constructorArguments[0]);

			if (constructorArgumentTypes.Length == 0)
				return new IBDD3ROLERow(null);

			// Any other argument shape returns null instead of throwing.
			return null;
		}
		#endregion
	}
}
