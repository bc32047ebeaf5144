using System;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
	#region IBDD3USRORowFactory
	
	[ClassFactory(typeof(IBDD3USRORow))]
	public class PrivateIBDD3USRORowFactory : IPrivateFactory
	{
		#region IPrivateFactory Members
		object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			object instance;

			// Constructor for user-overridable class is #1: constructor taking an IDX argument
			if (constructorArgumentTypes.Length == 1 && typeof(IBDD3USRORow.IBDD3USRORowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
			{
				instance = new IBDD3USRORow((IBDD3USRORow.IBDD3USRORowIdxBase)constructorArguments[0]);
			}
			else
			// Constructor for user-overridable class is #2: constructor taking a no argument
			if (constructorArgumentTypes.Length == 0)
			{
				// A no-argument request yields a row built with a null index.
				instance = new IBDD3USRORow(null);
			}
			else
			{
				// Any other argument shape is unsupported and yields null.
				instance = null;
			}

			return instance;
		}
		#endregion IPrivateFactory Members
	}
	#endregion IBDD3USRORowFactory
}
