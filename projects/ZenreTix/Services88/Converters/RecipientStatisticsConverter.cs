/*
 * Maps recipient statistics between the CRM service model and the Services88 model, singly or as
 * arrays. The statistics are a Total plus figures for valid postal addresses, e-mail addresses and
 * fax numbers, and for recipients with no address or no fax or e-mail. Every value is copied
 * one-to-one and nothing is recomputed, so the figures arrive exactly as sent; the
 * CustomConverters hook runs last.
 */
using ZenreTix.Services88;

namespace ZenreTix.Services88.Converters
{
    public static class RecipientStatisticsConverter
    {
        public static RecipientStatistics ToServices88(this ZenreTix.CRM.Services.RecipientStatistics source)
        {
            if (source == null)
                return null;
            // The figures are copied without being compared to each other or to Total, so whatever
            // relation they have in the source is carried over unchanged.
            var output = new RecipientStatistics
            {
                Total = source.Total,
                ValidPostalAddresses = source.ValidPostalAddresses,
                ValidEmailAddresses = source.ValidEmailAddresses,
                ValidFaxNumbers = source.ValidFaxNumbers,
                NoAddresses = source.NoAddresses,
                NoFaxOrEmails = source.NoFaxOrEmails
            };
            CustomConverters.ToServices88(source, output);
            return output;
        }

        public static ZenreTix.CRM.Services.RecipientStatistics FromServices88(this RecipientStatistics source)
        {
            if (source == null)
                return null;
            var output = new ZenreTix.CRM.Services.RecipientStatistics
            {
                Total = source.Total,
                ValidPostalAddresses = source.ValidPostalAddresses,
                ValidEmailAddresses = source.ValidEmailAddresses,
                ValidFaxNumbers = source.ValidFaxNumbers,
                NoAddresses = source.NoAddresses,
                NoFaxOrEmails = source.NoFaxOrEmails
            };
            // The hook runs after all six figures are set and can adjust them before output is
            // returned.
            CustomConverters.FromServices88(source, output);
            return output;
        }

        public static RecipientStatistics[] ToServices88(this ZenreTix.CRM.Services.RecipientStatistics[] source)
        {
            if (source == null)
                return null;
            // The result has the same length and order as the input, with null elements kept as
            // null; only a null array returns null.
            var output = new RecipientStatistics[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].ToServices88();
            }

            return output;
        }

        public static ZenreTix.CRM.Services.RecipientStatistics[] FromServices88(this RecipientStatistics[] source)
        {
            if (source == null)
                return null;
            // This is the reverse loop, with the same rules: each element goes through the
            // single-object method, so the hook runs once per element.
            var output = new ZenreTix.CRM.Services.RecipientStatistics[source.Length];
            for (int i = 0; i < source.Length; ++i)
            {
                output[i] = source[i].FromServices88();
            }

            return output;
        }
    }
}
