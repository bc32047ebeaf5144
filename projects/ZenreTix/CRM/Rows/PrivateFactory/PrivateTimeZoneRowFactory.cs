/*
 * Builds TimeZoneRow instances for the class factory, choosing a constructor from the argument
 * types it is given.
 */
using System;
using System.Data.OracleClient;

using ZenreTix.CRM;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;


using ZenreTix.Data;
using ZenreTix.Data.SQL;
using PrimaryKeyType=System.Int32;

namespace ZenreTix.CRM.Rows.PrivateFactory
{
	[ZenreTix.Factory.ClassFactory(typeof(TimeZoneRow))]
	public class PrivateTimeZoneRowFactory : ZenreTix.Factory.IPrivateFactory
	{
		#region IPrivateFactory Members

		/// <summary>
		/// Only the declared argument types are checked, not the argument values. A cast failure on
		/// the value would surface as an exception.
		/// </summary>
		object ZenreTix.Factory.IPrivateFactory.Create(Type type, Type[] constructorArgumentTypes, object[] constructorArguments)
		{
			// A single index-derived type passes the index through. Zero types give a row with a
			// null index. Any other shape, such as two arguments, returns null.
			if (constructorArgumentTypes.Length == 1 &&
				typeof(TimeZoneRow.TimeZoneRowIdxBase).IsAssignableFrom(constructorArgumentTypes[0]))
				return new TimeZoneRow((TimeZoneRow.TimeZoneRowIdxBase)constructorArguments[0]);
			else if (constructorArgumentTypes.Length == 0)
				return new TimeZoneRow(null);
			else return null;
		}

		#endregion
	}
}
