/*
 * Maps script result objects between the CRM service model and the Services86 contract model in
 * both directions, as extension methods. Each single-object method copies Valid and ErrorMessage
 * into a new object. It then passes the source and the new object to the matching CustomConverters
 * overload. The array overloads reuse the single-object method for each element.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class CRMScriptResultConverter
    {
        public static ZenreTix.Services86.CRMScriptResult ToServices86(this ZenreTix.CRM.Services.CRMScriptResult source)
        {
            // A null source gives null rather than an empty result object, so callers must check
            // what comes back.
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.CRMScriptResult() {
                Valid = source.Valid,
                ErrorMessage = source.ErrorMessage,
            };
            // This runs after the initializer, so CustomConverters sees Valid and ErrorMessage
            // already set, and any value it assigns replaces the copied one.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.CRMScriptResult FromServices86(this ZenreTix.Services86.CRMScriptResult source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.CRMScriptResult() {
                Valid = source.Valid,
                ErrorMessage = source.ErrorMessage,
            };
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// The result has the same length and order as the source. A null element stays null,
        /// because the single-object overload returns null for it, and an empty array gives an
        /// empty array.
        /// </summary>
        public static ZenreTix.Services86.CRMScriptResult[] ToServices86(this ZenreTix.CRM.Services.CRMScriptResult[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.CRMScriptResult[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        public static ZenreTix.CRM.Services.CRMScriptResult[] FromServices86(this ZenreTix.Services86.CRMScriptResult[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.CRMScriptResult[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
