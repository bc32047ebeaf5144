namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Constants for ObmeMex's FindDocument provider.
    /// </summary>
    public class FindDocumentProviderConstants
    {
        /// <summary>
        /// Provider names for the finder lists. Each one is the class name minus
        /// "ProviderConstants".
        /// </summary>
        public const string ProviderName = "FindDocument";
    }

    /// <summary>
    /// Constants for ObmeMex's FindContact provider.
    /// </summary>
    public class FindContactProviderConstants
    {
        public const string ProviderName = "FindContact";
    }

    /// <summary>
    /// Constants for ObmeMex's FindAppointment provider.
    /// </summary>
    public class FindAppointmentProviderConstants
    {
        public const string ProviderName = "FindAppointment";
    }

    /// <summary>
    /// Constants for ObmeMex's FindProject provider.
    /// </summary>
    public class FindProjectProviderConstants
    {
        /// <summary>
        /// Provider name for the project finder.
        /// </summary>
        public const string ProviderName = "FindProject";
    }

    /// <summary>
    /// Constants for ObmeMex's FindSelection provider.
    /// </summary>
    public class FindSelectionProviderConstants
    {
        public const string ProviderName = "FindSelection";
    }

    /// <summary>
    /// Constants for ObmeMex's FindSale provider.
    /// </summary>
    public class FindSaleProviderConstants
    {
        /// <summary>
        /// "FindSale" is distinct from the plain "Sale" provider.
        /// </summary>
        public const string ProviderName = "FindSale";
    }
}
