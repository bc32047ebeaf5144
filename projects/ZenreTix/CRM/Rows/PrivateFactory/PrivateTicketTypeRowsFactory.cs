/*
 * Builds TicketTypeRows for IPrivateFactory callers, either through the index object's
 * ToTicketTypeRows with a load handler factory or directly through the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketTypeRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketTypeRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // A null second value still matches, so ToTicketTypeRows may receive a null handler
		    // factory.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketTypeRows.TicketTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketTypeRows.TicketTypeRowsIdx @obj = constructorArguments[0] as TicketTypeRows.TicketTypeRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketTypeRows(@internal);
		    }  
		    // A null single value fails is and falls to the type-array test below.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketTypeRows.TicketTypeRowsIdx)
		    {
			    return new TicketTypeRows(constructorArguments[0] as TicketTypeRows.TicketTypeRowsIdx);
		    }  
		    // An empty type array builds the collection from a null index.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketTypeRows(null);
		    }

		    // Unmatched shapes return null.
		    return null;
	    }
    }
}
