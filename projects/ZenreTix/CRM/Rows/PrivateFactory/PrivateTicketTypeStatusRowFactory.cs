/*
 * Supplies TicketTypeStatusRow instances through IPrivateFactory, picking the constructor argument
 * from the declared argument types.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketTypeStatusRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketTypeStatusRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // One type assignable to TicketTypeStatusRowIdxBase selects the index constructor; a
		    // value that is not that type reaches it as null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketTypeStatusRow.TicketTypeStatusRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketTypeStatusRow(constructorArguments[0] as TicketTypeStatusRow.TicketTypeStatusRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketTypeStatusRow(null);
		    }

		    // Other shapes return null.
		    return null;
	    }
    }
}
