/*
 * Caches red-letter days from the redletterday table in two lookups. The first is a 32-bit mask
 * per month and country, where bit (day − 1) set means that day is red. The second is per date and
 * country description text. OnRefresh ORs the masks and joins the texts of rows that share a key.
 * IsDayRed and GetDayDescription read them under the reader lock. When the asked country has no
 * entry they fall back to country 0. The overloads without a country use the current principal's
 * country.
 */
using System;
using System.Collections.Generic;

using System.Security.Permissions;
using ZenreTix.Collections;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Security.Permissions;
using ZenreTix.Util;
using System.Collections.Concurrent;
using ZenreTix.Web;
using ZenreTix.CRM.Rows;
using ZenreTix.FeatureToggles;
using ZenreTix.FeatureToggles.Product;
using ZenreTix.CRM.Query;
using ZenreTix.CRM.Sale;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Logs;
using ZenreTix.Globalization.Models;
using System.Linq.Expressions;
using ZenreTix.ZalnoZa.Attributes;
using ZenreTix.Util.Logging;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Cache
{
	public class RedLetterDayCache : CacheBase
	{
		static RedLetterDayCache ()
		{
			SoStrongName.Permission.Assert ();
			new RedLetterDayCache();
		}

		private RedLetterDayCache() : base("RedLetterDayCache", CacheType.Database, 3600)
		{
		}

		public static RedLetterDayCache GetCurrent ()
		{
			return (RedLetterDayCache) SoCache.GetCache( typeof( RedLetterDayCache ) );
		}

		public override int[] GetCachedTableNumbers ()
		{
            // Changes to this table are what this cache declares as its source.
            return new int[] { QuadaDor.GetCurrent().Dictionary["redletterday"].TableNumber };
		}

		protected override void OnRefresh ()
        {
            // Rows are added into the existing dictionaries. Entries from rows with the same month
            // or day and country are merged, not replaced.
            foreach (Rows.RedLetterDayRow row in new Rows.RedLetterDayRows.CustomSearch().ToRedLetterDayRows()) // use custom row fetching search to avoid massive caching which is not needed in this cache
            {
                if (row.Reds > 0)
                {
                    // Every date in a month maps to the same key, the first of that month at
                    // midnight.
                    DateTime monthKey = GetMonth(row.Reddate);
                    Dictionary<int, uint> redLetterForMonth = null;

                    if (_redLetterInfo.TryGetValue(monthKey, out redLetterForMonth) == false)
                    {
                        redLetterForMonth = new Dictionary<int, uint>(3);
                        _redLetterInfo.Add(monthKey, redLetterForMonth);
                    }
                    uint val = 0;
                    redLetterForMonth.TryGetValue(row.CountryId, out val);
                    // Merges masks of rows for the same month and country. For example, a row with
                    // Reds 1 (day 1) and a row with Reds 4 (day 3) leave 5.
                    redLetterForMonth[row.CountryId] = val | row.Reds;
                }
                if (!string.IsNullOrWhiteSpace(row.Text))
                {
                    DateTime dayKey = row.Reddate.Date;
                    Dictionary<int, string> dayDescriptionLookup = null;
                    if (_dayInfo.TryGetValue(dayKey, out dayDescriptionLookup) == false)
                    {
                        dayDescriptionLookup = new Dictionary<int, string>(3);
                        _dayInfo.Add(dayKey, dayDescriptionLookup);
                    }

                    string val = null;
                    if (dayDescriptionLookup.TryGetValue(row.CountryId, out val))
                    {
                        // Several texts for the same day and country are joined with one space,
                        // each trimmed.
                        dayDescriptionLookup[row.CountryId] = val + " " + row.Text.Trim();
                    }
                    else
                    {
                        dayDescriptionLookup[row.CountryId] = row.Text.Trim();
                    }
                }

            }
		}

		protected override void OnFlush ()
		{
            _dayInfo.Clear();
            _redLetterInfo.Clear();
		}

		public string GetDayDescription ( DateTime date )
		{
			return GetDayDescription(date, SoContext.CurrentPrincipal.CountryId);
		}

		/// <summary>
		/// Returns null when the date has no entry, or when neither the country nor country 0 has a
		/// text for it.
		/// </summary>
		public string GetDayDescription ( DateTime date, int countryId )
		{
			Dictionary<int, string> dayInfo = null;
			return Lock.WithReaderLock(() =>
			{
                if (_dayInfo.TryGetValue(date.Date, out dayInfo) == false)
                {
                    return null;
                }
                string description = null;
                if (dayInfo.TryGetValue(countryId, out description) == false)    // fallback to default country description
                {
                    dayInfo.TryGetValue(0, out description);
                }
                return description;
			});
		}

		public bool IsDayRed ( DateTime date )
		{
			return IsDayRed(date, SoContext.CurrentPrincipal.CountryId);
		}

		public bool IsDayRed ( DateTime date, int countryId )
		{
			// Sundays are red for every country without consulting the cache.
			if ( date.DayOfWeek == DayOfWeek.Sunday )
			{
				return true;
			}

            return Lock.WithReaderLock(() =>
            {
                DateTime month = GetMonth(date);
                Dictionary<int, uint> redLetterForMonth = null;
                if (_redLetterInfo.TryGetValue(month, out redLetterForMonth) == false)
                {
                    return false;
                }

                uint redLetterForCountry = 0;
                if (redLetterForMonth.TryGetValue(countryId, out redLetterForCountry) == false)         // fallback to default country value
                {
                    redLetterForMonth.TryGetValue(0, out redLetterForCountry);
                }
                // For the 3rd the mask is 1 << 2 = 4. A month value of 5 gives 5 & 4 = 4, so the
                // day is red. A value of 0 or a clear bit means not red.
                if ((redLetterForCountry == 0) || ((redLetterForCountry & GetDayInMonthMask(date)) <= 0))
                {
                    return false;
                }
                return true;
            });
		}

        private static DateTime GetMonth(DateTime date)
        {
            // For the 17th this adds 1 − 17 = −16 days, which gives the 1st at midnight.
            return date.Date.AddDays(1 - date.Day);
        }

        private static uint GetDayInMonthMask(DateTime date)
        {
            // Day 1 maps to bit 0 and day 31 to bit 30, so every day fits in the 32-bit value.
            return (uint)1 << (date.Day - 1);
        }

        /// <summary>
        /// 500 and 100 are initial capacities only.
        /// </summary>
        private Dictionary<DateTime, Dictionary<int, string>> _dayInfo = new Dictionary<DateTime, Dictionary<int, string>>(500);
        private Dictionary<DateTime, Dictionary<int, uint>> _redLetterInfo = new Dictionary<DateTime, Dictionary<int, uint>>(100);
	}
}
