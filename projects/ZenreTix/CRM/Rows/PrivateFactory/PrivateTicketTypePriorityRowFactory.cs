/*
 * Builds TicketTypePriorityRow instances through IPrivateFactory from one index-typed argument or
 * from none, passing null in that case.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketTypePriorityRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketTypePriorityRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // The type array is inspected, not the values; a mismatched value still reaches the
		    // constructor, as null, through the as cast.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketTypePriorityRow.TicketTypePriorityRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketTypePriorityRow(constructorArguments[0] as TicketTypePriorityRow.TicketTypePriorityRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketTypePriorityRow(null);
		    }

		    // Other shapes return null.
		    return null;
	    }
    }
}
