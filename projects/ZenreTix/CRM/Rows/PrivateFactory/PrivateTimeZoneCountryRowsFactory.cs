/*
 * Builds TimeZoneCountryRows collections for the class factory by matching the supplied arguments
 * to one of the collection's constructors. The first two branches test the runtime values, not the
 * declared types, so the index must actually be a TimeZoneCountryRowsIdx. Argument lists of any
 * other shape produce null rather than an exception.
 */
using System;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
    [ClassFactory(typeof(TimeZoneCountryRows))]
    public class PrivateTimeZoneCountryRowsFactory : IPrivateFactory
    {
        #region IPrivateFactory Members

        object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
        {
            // internal TimeZoneCountryRows(TimeZoneCountryRow.TimeZoneCountryRowIdxBase idx, ITableRowLoadHandlerFactory tableRowHandlerFactory)
            if (constructorArguments.Length == 2 && constructorArguments[0] is TimeZoneCountryRows.TimeZoneCountryRowsIdx && (constructorArguments[1] is ITableRowLoadHandlerFactory || constructorArguments[1] == null))
            {
                // A null second argument is accepted, and the as-cast passes it through as a null
                // handler factory.
                return new TimeZoneCountryRows((TimeZoneCountryRow.TimeZoneCountryRowIdxBase)(constructorArguments[0] as TimeZoneCountryRows.TimeZoneCountryRowsIdx), constructorArguments[1] as ITableRowLoadHandlerFactory);
            }
            // internal TimeZoneCountryRows(TimeZoneCountryRow.TimeZoneCountryRowIdxBase idx)
            else if (constructorArguments.Length == 1 && constructorArguments[0] is TimeZoneCountryRows.TimeZoneCountryRowsIdx)
            {
                return new TimeZoneCountryRows((TimeZoneCountryRow.TimeZoneCountryRowIdxBase)(constructorArguments[0] as TimeZoneCountryRows.TimeZoneCountryRowsIdx));
            }
            else if (constructorArgumentTypes.Length == 0)
                return new TimeZoneCountryRows((TimeZoneCountryRow.TimeZoneCountryRowIdxBase)null);
            else
				return null;
        }

        #endregion
    }
}
