/*
 * Builds OptPlanRow objects for the ClassFactory, as used by CreateNew and ToOptPlanRow, picking a
 * constructor from the argument shape.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	/// <summary> 
	/// This can be used to replace <see cref="ZenreTix.CRM.Rows.OptPlanRow" /> with a 
	/// customized object.
	/// </summary>
	[ClassFactory(typeof(OptPlanRow))]
	public class PrivateOptPlanRowFactory : IPrivateFactory
	{ 
        object IPrivateFactory.Create(Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // With no arguments the row gets a null index, so its constructor falls back to
            // TablesInfo.GetOptPlanTableInfo(); any other shape returns null.
            if ((constructorArgumentTypes.Length == 1) && typeof(OptPlanRow.OptPlanRowIdxBase).IsAssignableFrom( constructorArgumentTypes[0]))
                return new OptPlanRow((OptPlanRow.OptPlanRowIdxBase)(constructorArguments[0]));
            else if (constructorArgumentTypes.Length == 0)
                return new OptPlanRow(null);
            else
                return null;
        }	
	}
}
