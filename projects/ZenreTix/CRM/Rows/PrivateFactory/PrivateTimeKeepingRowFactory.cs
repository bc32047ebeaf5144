/*
 * Builds TimeKeepingRow objects for IPrivateFactory, but each returned object is a
 * TimeKeepingRowImplementation from the Implementation namespace, given the supplied index object
 * or null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using ZenreTix.Factory;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    /// <summary />
    [ClassFactory(typeof(TimeKeepingRow))]
    [ExcludeFromCodeCoverage]
    public class PrivateTimeKeepingRowFactory : IPrivateFactory
    {
	    object IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
	    { 
		    // Matches one declared type assignable to TimeKeepingRowIdxBase; the as cast turns a
		    // mismatched value into null.
		    if (constructorArgumentTypes.Length == 1 && typeof(TimeKeepingRow.TimeKeepingRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
		    {
			    return new global::ZenreTix.CRM.Rows.Implementation.TimeKeepingRowImplementation(constructorArguments[0] as TimeKeepingRow.TimeKeepingRowIdxBase);
		    }  
		    if (constructorArgumentTypes.Length == 0)
		    {
			    return new global::ZenreTix.CRM.Rows.Implementation.TimeKeepingRowImplementation(null);
		    }

		    // Other shapes return null.
		    return null;
	    }
    }
}
