/*
 * Converts operation descriptions between the CRM service model and the Services86 model, singly
 * and as arrays. Key, EncodedDisplayName and EncodedLeadTexts are copied unchanged, and a
 * two-argument CustomConverters call then runs on each built target. The array methods map element
 * by element through the single-item methods.
 */
using ZenreTix.CRM.Services;
namespace ZenreTix.Services86.Converters
{
    using ZenreTix.Services86;
    using ZenreTix.Services86.Converters;

    /// <summary>
    /// Maps operation descriptions; only the key and the encoded texts are copied.
    /// </summary>
    public static class OperationInfoConverter
    {
        /// <summary>
        /// Called per element by FieldValueInfoConverter when it converts OperationInfos.
        /// </summary>
        public static ZenreTix.Services86.OperationInfo ToServices86(this ZenreTix.CRM.Services.OperationInfo source)
        {
            if (source == null)
            {
                return null;
            }

            // EncodedLeadTexts is assigned directly, not passed through a converter.
            var target = new ZenreTix.Services86.OperationInfo
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts,
            };
            // Runs after the three fields are set, so it can override them.
            CustomConverters.ToServices86(source, target);

            return target;
        }

        /// <summary>
        /// Null gives null; otherwise the three fields are copied back before
        /// CustomConverters.FromServices86 runs on the target.
        /// </summary>
        public static ZenreTix.CRM.Services.OperationInfo FromServices86(this ZenreTix.Services86.OperationInfo source)
        {
            if (source == null)
            {
                return null;
            }

            var target = new ZenreTix.CRM.Services.OperationInfo
            {
                Key = source.Key,
                EncodedDisplayName = source.EncodedDisplayName,
                EncodedLeadTexts = source.EncodedLeadTexts,
            };
            // Called last, so its assignments replace the copied values.
            CustomConverters.FromServices86(source, target);

            return target;
        }
        /// <summary>
        /// Keeps length and order; a null array gives null.
        /// </summary>
        public static ZenreTix.Services86.OperationInfo[] ToServices86(this ZenreTix.CRM.Services.OperationInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // An empty input gives an empty array, and [o1, null] gives [o1', null].
            var target = new ZenreTix.Services86.OperationInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].ToServices86();
            }
            return target;
        }

        public static ZenreTix.CRM.Services.OperationInfo[] FromServices86(this ZenreTix.Services86.OperationInfo[] source)
        {
            if (source == null)
            {
                return null;
            }
            // Reverse loop; each non-null element gets its own CustomConverters call through
            // FromServices86.
            var target = new ZenreTix.CRM.Services.OperationInfo[source.Length];
            for (int i = 0; i < source.Length; i++)
            {
                target[i] = source[i].FromServices86();
            }
            return target;
        }
    }
}
