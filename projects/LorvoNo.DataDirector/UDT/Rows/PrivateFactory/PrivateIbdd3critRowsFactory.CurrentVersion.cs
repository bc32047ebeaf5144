/*
 * Supplies Ibdd3critRows collections through IPrivateFactory for the type named in ClassFactory.
 * Unlike the row factory, it matches on the runtime argument values, not their declared types,
 * except in the empty case.
 */
using System;
using System.IO;
using ZenreTix;
using ZenreTix.CRM.Database;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Messages;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.UDEF;
using ZenreTix.CRM.RelatedSearch;
using ZenreTix.CRM.Services.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Globalization;
using ZenreTix.Service;
using ZenreTix.Singletons;
using ZenreTix.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Data.SQL;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.Query;
using ZenreTix.Factory;
using LorvoNo.DataDirector.UDT.Data;
using LorvoNo.DataDirector.UDT;
using LorvoNo.DataDirector.UDT.Rows.PrivateFactory;

namespace LorvoNo.DataDirector.UDT.Rows.PrivateFactory
{
    [ClassFactory(typeof(Ibdd3critRows))]
    public class PrivateIbdd3critRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Two arguments need a non-null index, since is yields false for null, plus a load
            // handler factory or null. For example, (index, null) calls the two-argument
            // constructor with no handler factory.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is Ibdd3critRows.Ibdd3critRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new Ibdd3critRows(constructorArguments[0] as Ibdd3critRows.Ibdd3critRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is Ibdd3critRows.Ibdd3critRowsIdx)
            {
                return new Ibdd3critRows(constructorArguments[0] as Ibdd3critRows.Ibdd3critRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
                return new Ibdd3critRows(null);

            // A null index fails every value check and, unless the argument type array is empty,
            // ends here with null.
            return null;
        }
    }
}
