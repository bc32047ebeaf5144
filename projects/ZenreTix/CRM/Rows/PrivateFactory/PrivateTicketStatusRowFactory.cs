/*
 * Returns TicketStatusRow objects for IPrivateFactory, constructing with the supplied index object
 * or with null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketStatusRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketStatusRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches one declared type that is TicketStatusRowIdxBase or derived from it; a value
		    // of another type becomes null through as.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketStatusRow.TicketStatusRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketStatusRow(constructorArguments[0] as TicketStatusRow.TicketStatusRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketStatusRow(null);
		    }

		    // Any other shape gives null.
		    return null;
	    }
    }
}
