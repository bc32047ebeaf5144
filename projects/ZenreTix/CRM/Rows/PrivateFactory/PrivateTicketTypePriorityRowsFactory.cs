/*
 * Produces TicketTypePriorityRows for IPrivateFactory by trying three shapes in order. The first
 * that matches the passed values or types decides between conversion, direct construction and a
 * null index.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketTypePriorityRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketTypePriorityRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Only the first value must be a TicketTypePriorityRowsIdx; the second may be a
		    // handler factory or null and is forwarded to ToTicketTypePriorityRows.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketTypePriorityRows.TicketTypePriorityRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketTypePriorityRows.TicketTypePriorityRowsIdx @obj = constructorArguments[0] as TicketTypePriorityRows.TicketTypePriorityRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketTypePriorityRows(@internal);
		    }  
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketTypePriorityRows.TicketTypePriorityRowsIdx)
		    {
			    return new TicketTypePriorityRows(constructorArguments[0] as TicketTypePriorityRows.TicketTypePriorityRowsIdx);
		    }  
		    // Checks the type array, not the values, unlike the branches above.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketTypePriorityRows(null);
		    }

		    return null;
	    }
    }
}
