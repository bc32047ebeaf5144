using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;

using LanguageInfo = ZenreTix.CRM.Services.LanguageInfo;

namespace ZenreTix.CRM.Services.Implementation
{
	internal class LanguageInfoListImplementation
	{
		/// <summary>
		/// Returns an array of concrete implementations of <see cref="LanguageInfo"/>
		/// </summary>
		/// <param name="languageInfoIds">Language info ids</param>
		/// <returns>Instances of <see cref="LanguageInfo"/> </returns>
		public static LanguageInfo[] GetLanguageInfoList( int[] languageInfoIds )
		{
			// Null or empty input returns an empty array without querying.
			if (languageInfoIds.IsNullOrEmpty())
			{
				return new LanguageInfo[0];
			}

			ZenreTix.Data.SQL.Argument[] arguments = (ZenreTix.Data.SQL.Argument.ToArgumentArray( languageInfoIds ));

			LanguageInfoRows.CustomSearch rows = new LanguageInfoRows.CustomSearch();
			rows.Restriction = rows.TableInfo.LanguageInfoId.In( arguments );
			return PopulateFromRows(rows);
		}

		/// <summary>
		/// Returns list of installed languages as instances of <see cref="LanguageInfo"/>  
		/// </summary>
		/// <returns>Array of <see cref="LanguageInfo"/> instances</returns>
		public static LanguageInfo[] GetInstalledLanguages()
		{
			try
			{
				// Only LCID is filled in; the other fields keep their defaults.
				return LanguageIdHelper.GetInstalledLanguageIds().Select( id=>new LanguageInfo{LCID = id}).ToArray();
			}
			catch (Exception ex)
			{
				// Any failure is wrapped, with the cause kept as the inner exception.
				throw new Exception( "Unable to retrieve languages", ex );
			}
			
		}
		
		/// <summary>
		/// Creates array of <see cref="LanguageInfo"/> from <see cref="LanguageInfoRows"/>
		/// </summary>
		/// <param name="rows">Instance of <see cref="LanguageInfoRows"/> containing resultset</param>
		/// <returns>Array of <see cref="LanguageInfo"/>. Returns empty array if resultset is empty</returns>
		public static LanguageInfo[] PopulateFromRows( LanguageInfoRows rows )
		{
			var result = new List<LanguageInfo>();
			foreach (LanguageInfoRow row in rows)
			{
				result.Add(LanguageInfoImplementation.PopulateFromRow(row));
			}

			return result.ToArray();
		}
	}
}
