/*
 * Builds TimeZoneCountryRow instances for the class factory, picking a row constructor from the
 * declared argument types.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(TimeZoneCountryRow))]
    public class PrivateTimeZoneCountryRowFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // An index-typed single argument goes to the index constructor, no arguments give a
            // row with a null index, and any other shape yields null.
            if (constructorArgumentTypes.Length == 1 && typeof(TimeZoneCountryRow.TimeZoneCountryRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
                return new TimeZoneCountryRow((TimeZoneCountryRow.TimeZoneCountryRowIdxBase)constructorArguments[0]);
            else if (constructorArgumentTypes.Length==0)
                return new TimeZoneCountryRow(null);
            else
				return null;
        }

        #endregion
    }
}
