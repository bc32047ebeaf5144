/*
 * Builds TimestampsRows for IPrivateFactory callers, trying the two-value conversion, the
 * single-value constructor and the empty-type-list constructor in that order.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TimestampsRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTimestampsRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // The second value may be a handler factory or null; both are forwarded to the index
		    // object's ToTimestampsRows.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TimestampsRows.TimestampsRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TimestampsRows.TimestampsRowsIdx @obj = constructorArguments[0] as TimestampsRows.TimestampsRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTimestampsRows(@internal);
		    }  
		    // A null single value fails is and falls through.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TimestampsRows.TimestampsRowsIdx)
		    {
			    return new TimestampsRows(constructorArguments[0] as TimestampsRows.TimestampsRowsIdx);
		    }  
		    // With an empty type array, the collection is built from a null index.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TimestampsRows(null);
		    }

		    // Anything unmatched returns null.
		    return null;
	    }
    }
}
