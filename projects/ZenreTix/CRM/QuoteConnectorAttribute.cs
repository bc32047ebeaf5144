using ZenreTix.Factory;

namespace ZenreTix.CRM
{
    /// <summary>
    /// Marks a class as a quote connector (an IQuoteConnector); a quote connection names its connector by this
    /// name.
    /// </summary>
    public class QuoteConnectorAttribute : PluginAttribute
    {
        public QuoteConnectorAttribute(string name) : base(name, typeof(IQuoteConnector))
        {
        }
    }
}
