/*
 * Builds Ibdd3roleRows collections for the IPrivateFactory caller. Both the one- and two-argument
 * forms are chosen by checking the supplied values, while the no-argument form checks the type
 * array.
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
    [ClassFactory(typeof(Ibdd3roleRows))]
    public class PrivateIbdd3roleRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two-argument form requires a real Ibdd3roleRowsIdx first, since null fails is,
            // and a load handler factory or null second. Passing (index, null) gives the
            // two-argument constructor a null handler factory.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is Ibdd3roleRows.Ibdd3roleRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new Ibdd3roleRows(constructorArguments[0] as Ibdd3roleRows.Ibdd3roleRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is Ibdd3roleRows.Ibdd3roleRowsIdx)
            {
                return new Ibdd3roleRows(constructorArguments[0] as Ibdd3roleRows.Ibdd3roleRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
                return new Ibdd3roleRows(null);

            // Returns null for anything unmatched, including a single null index argument when the
            // type array is not empty.
            return null;
        }
    }
}
