using System;
using System.Linq;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows.Util
{
    /// <summary>
    /// Converts sale amounts between currencies. A currency's Rate per Units is its value in the
    /// base currency, so the base currency is the one whose Rate equals its Units. "Our" currency
    /// is the preference System/OurCurrencyId, falling back to the owner company's currency.
    /// </summary>
    public static class CurrencyConversionHelper
    {
        private static CurrencyCache Currencies
        {
            get { return ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CurrencyCache>(); }
        }

        /// <summary>
        /// Whether currency conversion is switched on (preference System/EnableCurrency).
        /// </summary>
        public static bool IsCurrencyEnabled
        {
            get { return SoPreference.GetBool("System", "EnableCurrency", false); }
        }

        /// <summary>
        /// The base currency: the non-deleted currency with rate 1 (Rate equal to Units); null if none.
        /// </summary>
        public static CurrencyRecordData BaseCurrency
        {
            get
            {
                var search = new CurrencyRows.CustomSearch();
                search.Restriction = search.TableInfo.Deleted.UnEqual(S.Parameter(1));
                CurrencyRow row = ((CurrencyRows)search).Cast<CurrencyRow>()
                    .FirstOrDefault(r => r.Units != 0 && Math.Abs(r.Rate - r.Units) < 1e-9);
                return row == null ? null : Currencies.GetCurrency(row.CurrencyId);
            }
        }

        public static int BaseCurrencyId
        {
            get { return BaseCurrency?.CurrencyId ?? 0; }
        }

        /// <summary>
        /// The currency set as ours (preference System/OurCurrencyId), else the owner company's.
        /// </summary>
        public static CurrencyRecordData OurCurrency
        {
            get { return Currencies.GetCurrency(GetOurCurrencyId()); }
        }

        /// <summary>
        /// The currency of the current user's home country; null when unknown.
        /// </summary>
        public static CurrencyRecordData HomeCountryCurrency
        {
            get { return Currencies.GetCurrency(GetOwnerCompanysCurrencyId()); }
        }

        public static int GetOurCurrencyId()
        {
            int id = SoPreference.GetInt("System", "OurCurrencyId", 0);
            return id > 0 ? id : GetOwnerCompanysCurrencyId();
        }

        /// <summary>
        /// The currency of the country of the current user's own company (home country).
        /// </summary>
        public static int GetOwnerCompanysCurrencyId()
        {
            if (SoContext.CurrentPrincipal == null)
            {
                return 0;
            }
            Country country = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CountryCache>()
                .GetFromId(SoContext.CurrentPrincipal.GetHomeCountryId());
            return country == null ? 0 : country.CurrencyId;
        }

        /// <summary>
        /// Converts an amount between two currencies, rounded to 2 decimals; the amount unchanged
        /// when either is unknown or the same, 0 when a rate or units is 0.
        /// </summary>
        public static double ConvertAmount(double amount, CurrencyRecordData fromCurrency, CurrencyRecordData toCurrency)
        {
            if (fromCurrency == null || toCurrency == null || fromCurrency.CurrencyId == toCurrency.CurrencyId)
            {
                return amount;
            }
            if (toCurrency.Rate == 0 || fromCurrency.Units == 0)
            {
                return 0;
            }
            return Math.Round(amount * (fromCurrency.Rate / toCurrency.Rate) * (toCurrency.Units / fromCurrency.Units), 2);
        }

        public static double ConvertAmountToBase(double amount, int fromCurrencyId)
        {
            return ConvertAmount(amount, Currencies.GetCurrency(fromCurrencyId), BaseCurrency);
        }

        public static double ConvertAmountToOur(double amount, int fromCurrencyId)
        {
            return ConvertAmount(amount, Currencies.GetCurrency(fromCurrencyId), OurCurrency);
        }
    }
}
