namespace ZenreTix.UI.Configuration
{
    /// <summary>
    /// Chooses which positioning properties of the content apply.
    /// </summary>
    public enum Layout
    {
        /// <summary>Uses the Dock and FixedDock properties</summary>
        Flow,
        /// <summary>The content will be shown using the row/column properties</summary>
        Grid,
        /// <summary>The content will be shown using with absolute sizes and coordinates</summary>
        Absolute
    }
}
