namespace ZenreTix.UI.Configuration
{
    /// <summary>
    /// A custom view that an <see cref="ICustomUIProvider"/> hands to the configuration studio.
    /// </summary>
    public class View
    {
        /// <summary>
        /// How the content of the view is positioned.
        /// </summary>
        public Layout Layout { get; set; }
    }
}
