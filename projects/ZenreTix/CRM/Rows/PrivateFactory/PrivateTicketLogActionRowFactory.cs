/*
 * Creates TicketLogActionRow objects for IPrivateFactory callers, picking a constructor from the
 * argument types the caller supplies.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketLogActionRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketLogActionRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches one argument type that is TicketLogActionRowIdxBase or derives from it; the
		    // value goes through as, so a runtime value of another type arrives as null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketLogActionRow.TicketLogActionRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketLogActionRow(constructorArguments[0] as TicketLogActionRow.TicketLogActionRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketLogActionRow(null);
		    }

		    return null;
	    }
    }
}
