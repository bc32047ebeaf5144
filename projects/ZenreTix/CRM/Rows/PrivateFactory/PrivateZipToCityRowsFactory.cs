/*
 * Makes ZipToCityRows collections for the ClassFactory. An index followed by a load handler
 * factory or null is converted by ToZipToCityRows on the index. An index alone is wrapped by the
 * constructor, no arguments give a null index, and other arguments return null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.CRM.Rows;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(ZipToCityRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateZipToCityRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The first two branches need a non-null index value, since is fails on null.
            if (constructorArguments.Length == 2 && constructorArguments[0] is ZipToCityRows.ZipToCityRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
                return (constructorArguments[0] as ZipToCityRows.ZipToCityRowsIdx)
                          .ToZipToCityRows(constructorArguments[1] as ITableRowLoadHandlerFactory);
            if (constructorArguments.Length == 1 && constructorArguments[0] is ZipToCityRows.ZipToCityRowsIdx)
                return new ZipToCityRows(constructorArguments[0] as ZipToCityRows.ZipToCityRowsIdx);
            if (constructorArgumentTypes.Length == 0)
                return new ZipToCityRows(null);
            return null;
        }
    }
}
