/*
 * Creates TicketPriorityRows for IPrivateFactory. An index object can either convert itself with a
 * load handler factory or be passed to the constructor, and an empty type list yields a collection
 * built from null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketPriorityRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketPriorityRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // The second value may be null, so {idx, null} still matches and ToTicketPriorityRows
		    // receives a null handler factory.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketPriorityRows.TicketPriorityRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketPriorityRows.TicketPriorityRowsIdx @obj = constructorArguments[0] as TicketPriorityRows.TicketPriorityRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketPriorityRows(@internal);
		    }  
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketPriorityRows.TicketPriorityRowsIdx)
		    {
			    return new TicketPriorityRows(constructorArguments[0] as TicketPriorityRows.TicketPriorityRowsIdx);
		    }  
		    // This test uses the type array, unlike the two checks above, which look at the
		    // values.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketPriorityRows(null);
		    }

		    return null;
	    }
    }
}
