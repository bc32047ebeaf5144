/*
 * Registers an IBlockWelcomeMailPlugin named "Default", priority int.MaxValue - 1, whose Dispose
 * does nothing.
 */
namespace ZenreTix.License
{
    [BlockWelcomeMailPlugin("Default", int.MaxValue - 1)]
    public class DefaultBlockWelcomeMailPlugin : IBlockWelcomeMailPlugin
    {
        public void Dispose()
        {
        }
    }
}
