using System.Diagnostics.CodeAnalysis;
namespace ZenreTix.CRM.Services.Implementation
{
    using ZenreTix.CRM.Rows;
    using ZenreTix.Exceptions;

    /// <summary>
    /// Code implementation work for <see cref="TemplateVariablesParameters"/>.
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class TemplateVariablesParametersImplementation
    {
        /// <summary>
        /// Create a TemplateVariablesParameters with the default parameters.
        /// </summary>
        public static TemplateVariablesParameters CreateDefault()
        {
            // The defaults come entirely from the TemplateVariablesParameters constructor.
            return new TemplateVariablesParameters();
        }

    }
}
