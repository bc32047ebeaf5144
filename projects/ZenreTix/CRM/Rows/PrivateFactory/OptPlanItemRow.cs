/*
 * Factories registered with ClassFactory for OptPlanItemRows and OptPlanItemRow. Each one picks a
 * constructor by matching the number and types of the arguments it is given. When nothing matches,
 * it returns null.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Statements;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [global::ZenreTix.Factory.ClassFactory(typeof(OptPlanItemRows))]
    public class PrivateOptPlanItemRowsFactory : global::ZenreTix.Factory.IPrivateFactory
    {
        object global::ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The second argument may be null, which means no load handler. The first argument
            // must be an OptPlanItemRowsIdx, and a plain index base does not qualify.
            if (constructorArguments.Length == 2 && constructorArguments[0] is OptPlanItemRows.OptPlanItemRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new OptPlanItemRows((OptPlanItemRow.OptPlanItemRowIdxBase)(constructorArguments[0] as OptPlanItemRows.OptPlanItemRowsIdx), constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is OptPlanItemRows.OptPlanItemRowsIdx)
            {
                return new OptPlanItemRows((OptPlanItemRow.OptPlanItemRowIdxBase)(constructorArguments[0] as OptPlanItemRows.OptPlanItemRowsIdx));
            }
            else if (constructorArgumentTypes.Length == 0)
                return new OptPlanItemRows(null);
            else
                return null;
        }
    }

    [global::ZenreTix.Factory.ClassFactory(typeof(OptPlanItemRow))]
    public class PrivateOptPlanItemRowFactory : global::ZenreTix.Factory.IPrivateFactory
    {
        object global::ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // Matching here is on the declared argument type. A null value that is declared as an
            // index type still reaches the one-argument constructor.
            if (constructorArgumentTypes.Length == 1 && typeof(OptPlanItemRow.OptPlanItemRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new OptPlanItemRow((OptPlanItemRow.OptPlanItemRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new OptPlanItemRow(null);
            else
                return null;
        }
    }
}
