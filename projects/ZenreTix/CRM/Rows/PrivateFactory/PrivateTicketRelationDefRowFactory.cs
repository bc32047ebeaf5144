/*
 * Supplies TicketRelationDefRow instances via IPrivateFactory, mapping one index-typed argument or
 * no arguments to the matching constructor call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketRelationDefRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketRelationDefRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // The declared type must be TicketRelationDefRowIdxBase or a subtype; the value is
		    // cast with as, giving null on mismatch.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketRelationDefRow.TicketRelationDefRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketRelationDefRow(constructorArguments[0] as TicketRelationDefRow.TicketRelationDefRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketRelationDefRow(null);
		    }

		    // Other argument shapes return null.
		    return null;
	    }
    }
}
