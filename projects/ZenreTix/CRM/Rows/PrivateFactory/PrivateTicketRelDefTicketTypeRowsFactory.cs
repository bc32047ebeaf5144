/*
 * Produces TicketRelDefTicketTypeRows for IPrivateFactory, trying three shapes in order: index
 * plus handler factory, index alone, then no arguments. Anything else returns null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketRelDefTicketTypeRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketRelDefTicketTypeRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Delegates construction to the index object's ToTicketRelDefTicketTypeRows,
		    // forwarding the handler factory, which may be null.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketRelDefTicketTypeRows.TicketRelDefTicketTypeRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketRelDefTicketTypeRows.TicketRelDefTicketTypeRowsIdx @obj = constructorArguments[0] as TicketRelDefTicketTypeRows.TicketRelDefTicketTypeRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketRelDefTicketTypeRows(@internal);
		    }  
		    // Checked after the two-value case; with a single null value the is test fails and
		    // execution moves to the type-array check.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketRelDefTicketTypeRows.TicketRelDefTicketTypeRowsIdx)
		    {
			    return new TicketRelDefTicketTypeRows(constructorArguments[0] as TicketRelDefTicketTypeRows.TicketRelDefTicketTypeRowsIdx);
		    }  
		    // An empty type array gives a collection constructed with a null index.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketRelDefTicketTypeRows(null);
		    }

		    return null;
	    }
    }
}
