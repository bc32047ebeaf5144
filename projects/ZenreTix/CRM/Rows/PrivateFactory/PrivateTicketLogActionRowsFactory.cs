/*
 * Creates TicketLogActionRows collections for IPrivateFactory callers, either by handing an index
 * object and an optional load handler factory to its ToTicketLogActionRows conversion or by
 * calling a constructor directly.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketLogActionRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketLogActionRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Tested on runtime values, not declared types: {idx, null} takes this branch and
		    // passes a null handler factory, while a null first value fails the is test and falls
		    // through.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketLogActionRows.TicketLogActionRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketLogActionRows.TicketLogActionRowsIdx @obj = constructorArguments[0] as TicketLogActionRows.TicketLogActionRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketLogActionRows(@internal);
		    }  
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketLogActionRows.TicketLogActionRowsIdx)
		    {
			    return new TicketLogActionRows(constructorArguments[0] as TicketLogActionRows.TicketLogActionRowsIdx);
		    }  
		    // Only reached with no argument types; any other shape returns null.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketLogActionRows(null);
		    }

		    return null;
	    }
    }
}
