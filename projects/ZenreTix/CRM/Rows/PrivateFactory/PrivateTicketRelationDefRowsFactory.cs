/*
 * Builds TicketRelationDefRows for IPrivateFactory callers. The first matching branch wins, so a
 * matching two-value call goes through the index object's conversion method rather than a
 * constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketRelationDefRows))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketRelationDefRowsFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Runtime checks: {idx, handlerFactory} and {idx, null} both match; {null,
		    // handlerFactory} does not.
		    if (constructorArguments.Length == 2 && constructorArguments[0] is TicketRelationDefRows.TicketRelationDefRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
		    {
                TicketRelationDefRows.TicketRelationDefRowsIdx @obj = constructorArguments[0] as TicketRelationDefRows.TicketRelationDefRowsIdx;
                ITableRowLoadHandlerFactory @internal = constructorArguments[1] as ITableRowLoadHandlerFactory;
                return @obj.ToTicketRelationDefRows(@internal);
		    }  
		    // A single index value goes straight to the constructor.
		    if (constructorArguments.Length == 1 && constructorArguments[0] is TicketRelationDefRows.TicketRelationDefRowsIdx)
		    {
			    return new TicketRelationDefRows(constructorArguments[0] as TicketRelationDefRows.TicketRelationDefRowsIdx);
		    }  
		    // Reached only when no earlier branch matched; an empty type array means a null index.
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketRelationDefRows(null);
		    }

		    return null;
	    }
    }
}
