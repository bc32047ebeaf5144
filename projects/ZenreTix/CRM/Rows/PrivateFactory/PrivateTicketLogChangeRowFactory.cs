/*
 * Builds TicketLogChangeRow instances through IPrivateFactory, choosing between the index-object
 * constructor and a null index by inspecting the supplied argument types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketLogChangeRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketLogChangeRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches exactly one argument type assignable to TicketLogChangeRowIdxBase; the as
		    // cast turns a value of another type into null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketLogChangeRow.TicketLogChangeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketLogChangeRow(constructorArguments[0] as TicketLogChangeRow.TicketLogChangeRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketLogChangeRow(null);
		    }

		    return null;
	    }
    }
}
