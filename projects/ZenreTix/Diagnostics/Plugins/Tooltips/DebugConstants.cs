namespace ZenreTix.Diagnostics.Plugins.Tooltips
{
    /// <summary>
    /// Constant values related to tooltip diagnostics.
    /// </summary>
    public static class DebugConstants
    {
        /// <summary>
        /// Key for to indicate that debug info is needed.
        /// </summary>
        public const string DebugInfo = "debuginfo";
        /// <summary>
        /// Tooltip plugin priority to use for the diagnostic providers to ensure that thy are processed first.
        /// </summary>
        public const int HighPriority = 100;
    }
}
