/*
 * Passes an SMTP test outcome, a Success flag and an ErrorMessage, between the CRM.Services
 * SmtpTestResult and the unqualified type in both directions and as arrays, calling the
 * CustomConverters hook after each single copy.
 */
#nullable disable
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Services;

namespace ZenreTix.Services88.Converters
{
    public static class SmtpTestResultConverter
    {
        /// <summary>
        /// Success and ErrorMessage are copied independently, so a result with Success true and a
        /// non-null ErrorMessage passes through unchanged.
        /// </summary>
        public static SmtpTestResult ToServices88(this ZenreTix.CRM.Services.SmtpTestResult source)
        {
            if (source == null)
                return null;

            var result = new SmtpTestResult()
            {
                Success = source.Success,
                ErrorMessage = source.ErrorMessage,
            };

            // Called after both properties are set, so it can adjust them.
            ZenreTix.Services88.Converters.CustomConverters.ToServices88(source, result);

            return result;
        }

        public static ZenreTix.CRM.Services.SmtpTestResult FromServices88(this SmtpTestResult source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SmtpTestResult()
            {
                Success = source.Success,
                ErrorMessage = source.ErrorMessage,
            };

            ZenreTix.Services88.Converters.CustomConverters.FromServices88(source, result);

            return result;
        }

        /// <summary>
        /// Keeps length and order; a null element stays null.
        /// </summary>
        public static SmtpTestResult[] ToServices88(this ZenreTix.CRM.Services.SmtpTestResult[] source)
        {
            if (source == null)
                return null;

            var result = new SmtpTestResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].ToServices88();

            return result;
        }

        public static ZenreTix.CRM.Services.SmtpTestResult[] FromServices88(this SmtpTestResult[] source)
        {
            if (source == null)
                return null;

            var result = new ZenreTix.CRM.Services.SmtpTestResult[source.Length];
            for (int i = 0; i < source.Length; i++)
                result[i] = source[i].FromServices88();

            return result;
        }
    }
}
