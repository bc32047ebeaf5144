/*
 * Makes ZipToCityRow objects for the ClassFactory. One argument declared as a ZipToCityRowIdxBase
 * becomes the index, no arguments give a null index, and every other signature returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(ZipToCityRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateZipToCityRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            if (constructorArgumentTypes.Length == 1 && typeof(ZipToCityRow.ZipToCityRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new ZipToCityRow((ZipToCityRow.ZipToCityRowIdxBase)constructorArguments[0]);
            if (constructorArgumentTypes.Length == 0)
                return new ZipToCityRow(null);
            return null;
        }
    }
}
