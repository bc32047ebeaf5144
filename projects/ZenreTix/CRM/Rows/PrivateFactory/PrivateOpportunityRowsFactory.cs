/*
 * Two private factories, registered through ClassFactory attributes, build OpportunityRows
 * collections and OpportunityRow objects by checking the arguments passed to Create and choosing
 * the matching constructor. Each returns null when the arguments fit none of its shapes.
 */
using System;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Data;
using System.Reflection;
using ZenreTix.Data;
using ZenreTix.Support;
using ZenreTix.Security;
using ZenreTix.CRM.Rows.PrivateFactory;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Globalization.Attributes;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(OpportunityRows))]
    public class PrivateOpportunityRowsFactory : ZenreTix.Factory.IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The two-argument form needs an index first, but the second argument may be a load
            // handler factory or null, so a null handler still takes this branch.
            if (constructorArguments.Length == 2 && constructorArguments[0] is OpportunityRows.OpportunityRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                return new OpportunityRows(constructorArguments[0] as OpportunityRows.OpportunityRowsIdx, constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            else if (constructorArguments.Length == 1 && constructorArguments[0] is OpportunityRows.OpportunityRowsIdx)
            {
                // With no arguments, both factories build an object with a null index.
                return new OpportunityRows(constructorArguments[0] as OpportunityRows.OpportunityRowsIdx);
            }
            else if (constructorArgumentTypes.Length == 0)
                return new OpportunityRows(null);
            else
                return null;
        }

    }

    [ClassFactory(typeof(OpportunityRow))]
    public class PrivateOpportunityRowFactory : ZenreTix.Factory.IPrivateFactory
    {
        object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // The match here uses the declared argument types rather than the argument values, so
            // an index argument passed as null still matches when its declared type derives from
            // OpportunityRowIdxBase.
            if (constructorArgumentTypes.Length == 1 && typeof(OpportunityRow.OpportunityRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new OpportunityRow((OpportunityRow.OpportunityRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length == 0)
                return new OpportunityRow(null);
            else
                return null;
        }
    }

}
