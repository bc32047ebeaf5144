/*
 * Produces TimeKeepingRows for IPrivateFactory from an index object, optionally with a load
 * handler factory, or from a null index when no argument types are given.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TimeKeepingRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTimeKeepingRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // {idx, factory} and {idx, null} are both converted by the index object's
		    // ToTimeKeepingRows.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TimeKeepingRows.TimeKeepingRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TimeKeepingRows.TimeKeepingRowsIdx @obj = constructorArguments[0] as TimeKeepingRows.TimeKeepingRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTimeKeepingRows(@internal);
		    }  
		    // A single index value uses the constructor; this is tried only after the two-value
		    // test.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TimeKeepingRows.TimeKeepingRowsIdx)
		    {
			    return new TimeKeepingRows(constructorArguments[0] as TimeKeepingRows.TimeKeepingRowsIdx);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TimeKeepingRows(null);
		    }

		    // Unmatched shapes return null.
		    return null;
	    }
    }
}
