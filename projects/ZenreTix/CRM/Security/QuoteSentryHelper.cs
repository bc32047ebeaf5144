/*
 * Shared helpers for the quote sentries: a license check that trims a table rights mask, and a
 * query runner that loads the first row of a select into a lookup for a sentry.
 */
namespace ZenreTix.CRM.Security
{
	using ZenreTix.CRM.Rows;
	using ZenreTix.Data;

	internal class QuoteSentryHelper
	{
		private readonly LookupCollection _lookups;
		private readonly SentryQueryInfo _queryInfo;
		private readonly Sentry _sentry;

		public QuoteSentryHelper(Sentry sentry, SentryQueryInfo queryInfo, LookupCollection lookups)
		{
			_queryInfo = queryInfo;
			_lookups = lookups;
			_sentry = sentry;
		}

		public static void CheckQuoteLicenseRights(ref ETableRight mask, ref string reason)
		{
			// Without the first license the mask is cut to at most Read; without the second it is
			// masked with None. Both cases set the same reason.
			if (!SoContext.CurrentPrincipal.HasLicense("zenretix.quote-cal"))
			{
				mask = TableRight.And(mask, ETableRight.Read);
				reason = "[SR_QUOTE_USER_HAS_NO_LICENSE]";
				return;
			}

			if (!SoContext.CurrentPrincipal.HasLicense("zenretix.quote"))
			{
				mask = TableRight.And(mask, ETableRight.None);
				reason = "[SR_QUOTE_USER_HAS_NO_LICENSE]";
			}
		}

		internal static void FetchAndUpdateSentryLookupData(ZenreTix.Data.SQL.Select query, Sentry targetSentry)
		{
			using (var connection = ConnectionFactory.GetConnection())
			{
				connection.Open();
				using (var command = connection.CreateCommand())
				{
					command.SqlCommand = query;
					// Sentry checks are suspended so the lookup query runs unrestricted; with no
					// row, the target sentry is left unchanged.
					using (command.Sentries.BeginIgnoreSentryCheck())
					{
						using (var reader = command.ExecuteReader())
						{
							if (reader.Read())
							{
								var sentryLookups = new SoDataReaderSentryLookup(reader, query.GetTableInfos(), true);
								targetSentry.SetParentSentryLookups(sentryLookups);
							}
						}
					}
				}
			}
		}
	}
}
