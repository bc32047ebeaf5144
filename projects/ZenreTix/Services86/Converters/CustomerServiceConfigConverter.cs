/*
 * Converts customer service configuration objects between the CRM service type and the Services86
 * type. Both initializers are empty and copy nothing. Apart from whatever the constructor sets,
 * the result therefore carries only what the CustomConverters call writes into it. The array
 * overloads convert element by element through the single-object methods.
 */
namespace ZenreTix.Services86.Converters
{
    /// <summary>
    /// Converts complex types between 8.6.0.0 and 10.
    /// 
    /// Source: ZenreTix.Services.Versioned.Contract
    /// </summary>
    public static class CustomerServiceConfigConverter
    {
        public static ZenreTix.Services86.CustomerServiceConfig ToServices86(this ZenreTix.CRM.Services.CustomerServiceConfig source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.CustomerServiceConfig() {
            };
            // This call is the only place here where data moves from source to result; without it
            // the method returns a bare new object.
            ZenreTix.Services86.Converters.CustomConverters.ToServices86(source, result);
            return result;
        }

        public static ZenreTix.CRM.Services.CustomerServiceConfig FromServices86(this ZenreTix.Services86.CustomerServiceConfig source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.CustomerServiceConfig() {
            };
            ZenreTix.Services86.Converters.CustomConverters.FromServices86(source, result);
            return result;
        }

        /// <summary>
        /// Element i of the result is source[i] converted; null elements stay null and the length
        /// is unchanged.
        /// </summary>
        public static ZenreTix.Services86.CustomerServiceConfig[] ToServices86(this ZenreTix.CRM.Services.CustomerServiceConfig[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.Services86.CustomerServiceConfig[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].ToServices86();
            }

            return result;
        }

        /// <summary>
        /// Null in gives null out; otherwise a newly allocated array is returned, not the source
        /// array.
        /// </summary>
        public static ZenreTix.CRM.Services.CustomerServiceConfig[] FromServices86(this ZenreTix.Services86.CustomerServiceConfig[] source)
        {
            if (source == null) {
                return null;
            }

            var result = new ZenreTix.CRM.Services.CustomerServiceConfig[source.Length];
            for (int i = 0; i < source.Length; i++) {
                result[i] = source[i].FromServices86();
            }

            return result;
        }
    }
}
