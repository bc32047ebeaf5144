using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Finds the return field calculator registered for an archive provider (<see cref="ReturnFieldsCalculatorAttribute"/>).
    /// </summary>
    public static class ReturnFieldsCalculator
    {
        /// <summary>
        /// The fields to return for a search with the provider; empty when the provider has no calculator.
        /// </summary>
        public static string[] CalculateReturnFields(string providerName, ArchiveRestrictionInfo[] searchFields)
        {
            var calculator = PluginFactory.Create<IReturnFieldsCalculator>(providerName);
            return calculator == null ? new string[0] : calculator.CalculateReturnFields(searchFields);
        }
    }
}
