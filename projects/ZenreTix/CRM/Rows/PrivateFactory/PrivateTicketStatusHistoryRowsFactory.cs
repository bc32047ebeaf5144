/*
 * Produces TicketStatusHistoryRows for IPrivateFactory callers. The value checks run before the
 * type-array check, so a call with values tries the index-based branches first.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketStatusHistoryRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketStatusHistoryRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // With two values, the index object converts itself via ToTicketStatusHistoryRows,
		    // receiving the handler factory or null.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketStatusHistoryRows.TicketStatusHistoryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketStatusHistoryRows.TicketStatusHistoryRowsIdx @obj = constructorArguments[0] as TicketStatusHistoryRows.TicketStatusHistoryRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketStatusHistoryRows(@internal);
		    }  
		    // One index value is passed to the constructor; a null value fails is and is not
		    // handled here.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketStatusHistoryRows.TicketStatusHistoryRowsIdx)
		    {
			    return new TicketStatusHistoryRows(constructorArguments[0] as TicketStatusHistoryRows.TicketStatusHistoryRowsIdx);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketStatusHistoryRows(null);
		    }

		    // Unmatched shapes return null.
		    return null;
	    }
    }
}
