/*
 * Produces TicketLogChangeRows for IPrivateFactory callers, trying branches in order: two values,
 * then one value, then no types. The first match decides how the collection is built.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketLogChangeRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketLogChangeRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // A TicketLogChangeRowsIdx plus a handler factory or null is converted by the index
		    // object itself through ToTicketLogChangeRows.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketLogChangeRows.TicketLogChangeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketLogChangeRows.TicketLogChangeRowsIdx @obj = constructorArguments[0] as TicketLogChangeRows.TicketLogChangeRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketLogChangeRows(@internal);
		    }  
		    // A lone index value uses the constructor directly; a null lone value fails is and
		    // falls to the next check.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketLogChangeRows.TicketLogChangeRowsIdx)
		    {
			    return new TicketLogChangeRows(constructorArguments[0] as TicketLogChangeRows.TicketLogChangeRowsIdx);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketLogChangeRows(null);
		    }

		    return null;
	    }
    }
}
