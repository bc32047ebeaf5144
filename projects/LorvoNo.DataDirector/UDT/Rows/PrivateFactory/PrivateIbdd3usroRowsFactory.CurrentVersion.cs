/*
 * Makes Ibdd3usroRows collections on IPrivateFactory requests for the ClassFactory type. Apart
 * from the empty case, the decision rests on the runtime argument values checked with is.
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
    [ClassFactory(typeof(Ibdd3usroRows))]
    public class PrivateIbdd3usroRowsFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Accepts two values when the first is a non-null Ibdd3usroRowsIdx and the second is a
            // load handler factory or null; for (index, null), the handler factory argument is
            // null.
            if (constructorArguments.Length == 2 &&
                constructorArguments[0] is Ibdd3usroRows.Ibdd3usroRowsIdx &&
                (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new Ibdd3usroRows(constructorArguments[0] as Ibdd3usroRows.Ibdd3usroRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is Ibdd3usroRows.Ibdd3usroRowsIdx)
            {
                return new Ibdd3usroRows(constructorArguments[0] as Ibdd3usroRows.Ibdd3usroRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
                return new Ibdd3usroRows(null);

            // Any request left unmatched, such as one null argument or three arguments, gets null.
            return null;
        }
    }
}
