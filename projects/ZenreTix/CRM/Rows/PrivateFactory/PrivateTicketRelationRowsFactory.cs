/*
 * Creates TicketRelationRows for IPrivateFactory, letting an index object build the collection
 * with an optional load handler factory, or passing the index or null to the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketRelationRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketRelationRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches on values: exactly two, the first a TicketRelationRowsIdx and the second a
		    // handler factory or null.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketRelationRows.TicketRelationRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketRelationRows.TicketRelationRowsIdx @obj = constructorArguments[0] as TicketRelationRows.TicketRelationRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketRelationRows(@internal);
		    }  
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketRelationRows.TicketRelationRowsIdx)
		    {
			    return new TicketRelationRows(constructorArguments[0] as TicketRelationRows.TicketRelationRowsIdx);
		    }  
		    // With no argument types the collection gets a null index; anything still unmatched
		    // returns null below.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketRelationRows(null);
		    }

		    return null;
	    }
    }
}
