/*
 * Creates TicketRelationRow objects through IPrivateFactory based on the argument types provided.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketRelationRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketRelationRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches one declared type assignable to TicketRelationRowIdxBase; its value is cast
		    // with as, so a value of another type reaches the constructor as null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketRelationRow.TicketRelationRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketRelationRow(constructorArguments[0] as TicketRelationRow.TicketRelationRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketRelationRow(null);
		    }

		    // Other shapes yield null.
		    return null;
	    }
    }
}
