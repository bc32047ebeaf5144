/*
 * Builds OptItemRow objects for the ClassFactory it is registered with, picking a constructor from
 * the shape of the given arguments and returning null when no shape matches.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary> 
	/// This can be used to replace <see cref="ZenreTix.CRM.Rows.OptItemRow" /> with a 
	/// customized object.
	/// </summary>
	[ClassFactory(typeof(OptItemRow))]
	public class PrivateOptItemRowFactory : IPrivateFactory
	{ 
        object IPrivateFactory.Create(Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches on declared argument types: one index type leads to the index constructor,
            // none to a null index.
            if ((constructorArgumentTypes.Length == 1) && typeof(OptItemRow.OptItemRowIdxBase).IsAssignableFrom( constructorArgumentTypes[0]))
                return new OptItemRow((OptItemRow.OptItemRowIdxBase)(constructorArguments[0]));
            else if (constructorArgumentTypes.Length == 0)
                return new OptItemRow(null);
            else
                return null;
        }	
	}
}
