/*
 * Converts holiday text details between the CRM service model and the Services86 contract, in both
 * directions. The array overloads loop over their input and call the single-item overloads for
 * each element. Each single-item overload builds a new object, copies the texts and then hands
 * source and result, both cast to Carrier, to CustomConverters.
 */
using ZenreTix;
using ZenreTix.Services86;
using ZenreTix.Services86.Converters;
using CRMService =  ZenreTix.CRM.Services;

namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Maps holiday texts. Both text fields are assigned as is, with no conversion call.
    /// </summary>
    public static class RedLetterDetailsConverter
    {
        public static ZenreTix.Services86.RedLetterDetails ToServices86(this ZenreTix.CRM.Services.RedLetterDetails source)
        {
            // Returning null here is what lets the array overloads keep a null element null at its
            // index instead of throwing.
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.Services86.RedLetterDetails();
            result.OwnCountryDayTexts = source.OwnCountryDayTexts;
            result.OtherCountryDayTexts = source.OtherCountryDayTexts;

            // The hook runs after both text fields are set.
            CustomConverters.ToServices86((ZenreTix.CRM.Services.Carrier)source, (ZenreTix.Services86.Carrier)result);
            return result;
        }

        public static ZenreTix.CRM.Services.RedLetterDetails FromServices86(this ZenreTix.Services86.RedLetterDetails source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RedLetterDetails();
            result.OwnCountryDayTexts = source.OwnCountryDayTexts;
            result.OtherCountryDayTexts = source.OtherCountryDayTexts;

            // The hook sees the CRM object after both texts are in place, matching the order used
            // in ToServices86.
            CustomConverters.FromServices86((ZenreTix.Services86.Carrier)source, (ZenreTix.CRM.Services.Carrier)result);
            return result;
        }

        /// <summary>
        /// Keeps length and order. A null array returns null, and null elements stay null.
        /// </summary>
        public static ZenreTix.Services86.RedLetterDetails[] ToServices86(this ZenreTix.CRM.Services.RedLetterDetails[] source)
        {
            if (source == null)
            {
                return null;
            }

            // The result is sized from the source, so an empty input gives an empty, non-null
            // array, and three inputs give three slots filled in order.
            var result = new ZenreTix.Services86.RedLetterDetails[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Mirror of the array ToServices86.
        /// </summary>
        public static ZenreTix.CRM.Services.RedLetterDetails[] FromServices86(this ZenreTix.Services86.RedLetterDetails[] source)
        {
            if (source == null)
            {
                return null;
            }

            var result = new ZenreTix.CRM.Services.RedLetterDetails[source.Length];
            for (var i = 0; i < source.Length; i++)
            {
                // The hook runs once per non-null element, since null elements return before
                // reaching it.
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
