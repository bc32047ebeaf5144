/*
 * Maps a language info row to the service LanguageInfo type, either loaded by id or passed in by
 * the caller.
 */
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Logging;
using ZenreTix.CRM.Rows;

using LanguageInfo = ZenreTix.CRM.Services.LanguageInfo;

namespace ZenreTix.CRM.Services.Implementation
{
	internal class LanguageInfoImplementation
	{
		/// <summary>
		/// Returns concrete implementation of <see cref="LanguageInfo"/>
		/// </summary>
		/// <param name="languageInfoId">Language info</param>
		/// <returns>Instance of <see cref="LanguageInfo"/> </returns>
		public static LanguageInfo GetLanguageInfo( int languageInfoId )
		{
			// Loads the row through the LanguageInfoId index and maps it with PopulateFromRow.
			return PopulateFromRow(new LanguageInfoRow.IdxLanguageInfoId( languageInfoId ));
		}

		/// <summary>
		/// IsBuiltIn is true only when the column equals 1. LCID comes from DefaultLcid, and the
		/// three- and two-letter ISO names come from Abbrev3 and Abbrev2.
		/// </summary>
		public static LanguageInfo PopulateFromRow( LanguageInfoRow row )
		{
			return new LanguageInfo
			{
				EnglishName = row.EnglishName,
				IsBuiltIn = row.IsBuiltIn == 1,
				LanguageInfoId = row.LanguageInfoId,
				LCID = row.DefaultLcid,
				NativeName = row.NativeName,
				ThreeLetterISOLanguageName = row.Abbrev3,
				TwoLetterISOLanguageName = row.Abbrev2
			};
		}
	}
}
