/*
 * Creates TicketTypeStatusRows for IPrivateFactory. Two values go through the index object's own
 * conversion, one value through the constructor, and an empty type list through the constructor
 * with null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketTypeStatusRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketTypeStatusRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // The first value must be a TicketTypeStatusRowsIdx, so {null, factory} skips this
		    // branch; the second value may be null.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketTypeStatusRows.TicketTypeStatusRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketTypeStatusRows.TicketTypeStatusRowsIdx @obj = constructorArguments[0] as TicketTypeStatusRows.TicketTypeStatusRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketTypeStatusRows(@internal);
		    }  
		    // Reached only when the two-value test fails.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketTypeStatusRows.TicketTypeStatusRowsIdx)
		    {
			    return new TicketTypeStatusRows(constructorArguments[0] as TicketTypeStatusRows.TicketTypeStatusRowsIdx);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketTypeStatusRows(null);
		    }

		    // Any shape not matched above returns null.
		    return null;
	    }
    }
}
