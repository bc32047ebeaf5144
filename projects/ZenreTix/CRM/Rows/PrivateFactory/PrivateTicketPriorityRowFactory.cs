/*
 * Builds TicketPriorityRow objects for IPrivateFactory, handing the constructor either the
 * supplied index object or null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketPriorityRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketPriorityRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Checks the declared argument type, not the value: one type assignable to
		    // TicketPriorityRowIdxBase selects this path.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketPriorityRow.TicketPriorityRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketPriorityRow(constructorArguments[0] as TicketPriorityRow.TicketPriorityRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketPriorityRow(null);
		    }

		    // Other shapes, such as two types, get null.
		    return null;
	    }
    }
}
