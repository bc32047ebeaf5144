/*
 * Builds TicketStatusHistoryRow instances for IPrivateFactory, choosing the index-object
 * constructor when one suitable argument type is given and a null index when none is.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TicketStatusHistoryRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTicketStatusHistoryRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Assignability is checked on the declared type; the as cast then turns a value of
		    // another type into null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TicketStatusHistoryRow.TicketStatusHistoryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TicketStatusHistoryRow(constructorArguments[0] as TicketStatusHistoryRow.TicketStatusHistoryRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TicketStatusHistoryRow(null);
		    }

		    return null;
	    }
    }
}
