/*
 * Creates TicketTypeRow objects for IPrivateFactory, using the supplied index object or null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketTypeRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketTypeRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches exactly one declared type assignable to TicketTypeRowIdxBase; the as cast
		    // yields null for a value of another type.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketTypeRow.TicketTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketTypeRow(constructorArguments[0] as TicketTypeRow.TicketTypeRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketTypeRow(null);
		    }

		    // Other shapes get null.
		    return null;
	    }
    }
}
