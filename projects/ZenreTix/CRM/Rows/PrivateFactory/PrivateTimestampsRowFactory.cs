/*
 * Creates TimestampsRow objects for IPrivateFactory, passing the supplied index object or null to
 * the constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TimestampsRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTimestampsRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches one declared type assignable to TimestampsRowIdxBase; a value of another
		    // type becomes null through as.
		    if (constructorArgumentTypes.Length == 1 && typeof(TimestampsRow.TimestampsRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new TimestampsRow(constructorArguments[0] as TimestampsRow.TimestampsRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new TimestampsRow(null);
		    }

		    // Other shapes get null.
		    return null;
	    }
    }
}
