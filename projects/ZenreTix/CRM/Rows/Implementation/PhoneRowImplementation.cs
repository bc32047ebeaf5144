using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tables;
using ZenreTix.CRM.Tables.Implementation;
using ZenreTix.Data;
using ZenreTix.Data.Cache;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Util;
using System;

namespace ZenreTix.CRM.Rows.Implementation
{
    /// <summary>
    /// Phone row that keeps a digits-only search number up to date each time Phone is set.
    /// </summary>
    public class PhoneRowImplementation : PhoneRow
    {
        protected internal PhoneRowImplementation(PhoneRowIdxBase idx) : base(idx) 
        {
        }

        #region SearchPhoneNumber

        /// <summary>
        /// Gets the strip-char-and-intlprefix version of the phone number.
        /// Note that this is an automatically set field, and the set operation will throw a <see cref="SoIllegalOperationException"/>.
        /// </summary>
        public override string SearchPhoneNumber
        {
            get
            {
                return _currentSearchPhoneNumber;
            }
            set
            {
                // The search number is only ever written through the Phone setter; setting it
                // directly throws.
                throw new SoIllegalOperationException("This value is set automatically, and should not be set manually.", true);
            }
        }

        public override string Phone
        {
            // override in order to maintain the SearchPhone field:
            get
            {
                return _currentPhone;
            }
            set
            {
                _currentPhone = value;
                UpdateSearchPhone(value);
            }
        }

        void UpdateSearchPhone(string phone)
        {
            _currentSearchPhoneNumber = GenerateSearchPhone(phone);
        }

        /// <summary>
        /// padWithNines is not read. A null input gives an empty string.
        /// </summary>
        private static string GenerateSearchPhoneCode(string phone, bool padWithNines)
        {
            string cleanNumber = "";
            if (phone != null)
            {
                foreach (char ch in phone)
                {
                    // we're only interested in digits
                    if (ch >= '0' && ch <= '9')
                        cleanNumber += ch;
                }
                
                // It's not uncommon to have leading zeros, consider the German area code 0228 (=Bonn for those not
                // in-the-know) dialed from another area in Germany.  So you end up with two numbers that could mean
                // the same thing:  0228<numbers> (just local), and 49 228 <numbers> (dialed from the intl). Because
                // we strip the 49 (done in StripIntlPrefix), we want to strip the leading zero as well.

                cleanNumber = cleanNumber.TrimStart('0');
            }

            return cleanNumber;
        }

        // strip the international prefix from the phone number before clean up
        static string StripIntlPrefix(string phone)
        {
            // The international prefix is stripped only when a country can be found from the
            // number; otherwise the text is passed through unchanged.
            var cCache = ClassFactory.CreateRequired<ICacheManager>().GetOrCreate<CountryCache>();

            string cleanNumber = PhoneFormatter.CleanNumber(phone);
            Country country = cCache.GetFromPhoneNumber(cleanNumber);

            if (country != null)
                phone = PhoneFormatter.FormatNumberForDatabase(country.CountryId, phone);

            return phone;
        }

        /// <summary>
        /// This runs in two steps: first the prefix is stripped, then only digits are kept and
        /// leading zeros are removed. Numbers written with or without the country code then give
        /// the same search value.
        /// </summary>
        public static string GenerateSearchPhone(string phone)
        {
            return GenerateSearchPhoneCode(StripIntlPrefix(phone), false);
        }

        #endregion
    }
}
