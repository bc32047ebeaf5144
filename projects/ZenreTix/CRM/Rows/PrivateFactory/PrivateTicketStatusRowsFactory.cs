/*
 * Creates TicketStatusRows for IPrivateFactory callers from an index object, optionally with a
 * load handler factory, or from a null index when no argument types are passed.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketStatusRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketStatusRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // {idx, factory} and {idx, null} both reach ToTicketStatusRows on the index object.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketStatusRows.TicketStatusRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketStatusRows.TicketStatusRowsIdx @obj = constructorArguments[0] as TicketStatusRows.TicketStatusRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketStatusRows(@internal);
		    }  
		    // The single-value case uses the constructor; it is checked only after the two-value
		    // test fails.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketStatusRows.TicketStatusRowsIdx)
		    {
			    return new TicketStatusRows(constructorArguments[0] as TicketStatusRows.TicketStatusRowsIdx);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketStatusRows(null);
		    }

		    // Everything else returns null.
		    return null;
	    }
    }
}
