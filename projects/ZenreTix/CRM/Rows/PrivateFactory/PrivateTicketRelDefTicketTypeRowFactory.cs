/*
 * Constructs TicketRelDefTicketTypeRow instances for IPrivateFactory callers, selecting the
 * index-object constructor or passing null depending on the argument types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketRelDefTicketTypeRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketRelDefTicketTypeRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches exactly one declared type assignable to TicketRelDefTicketTypeRowIdxBase;
		    // the as cast makes a mismatched runtime value null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketRelDefTicketTypeRow.TicketRelDefTicketTypeRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketRelDefTicketTypeRow(constructorArguments[0] as TicketRelDefTicketTypeRow.TicketRelDefTicketTypeRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketRelDefTicketTypeRow(null);
		    }

		    // Any other argument shape returns null instead of throwing.
		    return null;
	    }
    }
}
