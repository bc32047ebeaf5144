/*
 * Builds Ibdd3roleRow instances for the IPrivateFactory caller, choosing among an index
 * constructor and a null-index one by the requested argument types.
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
    [ClassFactory(typeof(Ibdd3roleRow))]
    public class PrivateIbdd3roleRowFactory : IPrivateFactory
    {
        object IPrivateFactory.Create(System.Type type, System.Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matches one argument type assignable to Ibdd3roleRowIdxBase; with zero types, the
            // row is built with a null index.
            if (constructorArgumentTypes.Length == 1 && typeof(Ibdd3roleRow.Ibdd3roleRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new Ibdd3roleRow((Ibdd3roleRow.Ibdd3roleRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new Ibdd3roleRow(null);

            // Every other request, e.g. one argument type of an unrelated class, results in null.
            return null;
        }
    }
}
