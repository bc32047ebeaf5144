/*
 * Converts a user validation result, a Result with its Reason, from the CRM service type to the
 * Services84 type and back. Each single-object method copies the two properties and then calls
 * CustomConverters with the source and the target. Each array method allocates an array of the
 * same length and converts it element by element.
 */
using SC = ZenreTix.CRM.Services;
using DC = ZenreTix.Services84;
namespace ZenreTix.Services84.Converters
{
    public static class UserValidationResultConverter
    {
        public static ZenreTix.Services84.UserValidationResult ToServices84(this SC.UserValidationResult source)
        {
            if (source == null) return null;
            // Reason and Result are assigned unchanged, so the outcome reported in one model is
            // the outcome read in the other unless CustomConverters alters it.
            DC.UserValidationResult ret = new DC.UserValidationResult() { Reason = source.Reason, Result = source.Result, };
            CustomConverters.ToServices84(source, ret);
            return ret;
        }

        public static SC.UserValidationResult FromServices84(this DC.UserValidationResult source)
        {
            if (source == null) return null;
            SC.UserValidationResult ret = new SC.UserValidationResult() { Reason = source.Reason, Result = source.Result, };
            CustomConverters.FromServices84(source, ret);
            return ret;
        }

        public static ZenreTix.Services84.UserValidationResult[] ToServices84(this SC.UserValidationResult[] source)
        {
            if (source == null) return null;
            DC.UserValidationResult[] ret = new ZenreTix.Services84.UserValidationResult[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].ToServices84();

            return ret;


        }

        public static SC.UserValidationResult[] FromServices84(this DC.UserValidationResult[] source)
        {
            if (source == null) return null;
            // A null array gives null, not an empty one.
            SC.UserValidationResult[] ret = new ZenreTix.CRM.Services.UserValidationResult[source.Length];

            for (int i = 0; i < source.Length; i++)
                ret[i] = source[i].FromServices84();

            return ret;


        }

    }
}
