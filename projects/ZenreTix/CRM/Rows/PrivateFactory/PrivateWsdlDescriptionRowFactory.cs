/*
 * Produces WsdlDescriptionRow objects for the ClassFactory. One argument declared as a
 * WsdlDescriptionRowIdxBase becomes the row's index, no arguments give a row with a null index,
 * and any other signature returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(WsdlDescriptionRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateWsdlDescriptionRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 && typeof(WsdlDescriptionRow.WsdlDescriptionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new WsdlDescriptionRow((WsdlDescriptionRow.WsdlDescriptionRowIdxBase)constructorArguments[0]);
            if (constructorArgumentTypes.Length == 0)
                return new WsdlDescriptionRow(null);
            return null;
        }
    }
}
