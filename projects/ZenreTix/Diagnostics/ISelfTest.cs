namespace ZenreTix.Diagnostics
{
    /// <summary>
    /// Represents a test that target every boot of ZenreTix
    /// </summary>
    public interface ISelfTest
    {
        /// <summary>
        /// Performs the test.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns>True if OK, false if failed</returns>
        bool DoTest(out string message);
    }
}
