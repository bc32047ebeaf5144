/*
 * Runs ClassFactory.Init and returns the error flag, which nothing in the method sets, so callers
 * always receive false.
 */
using ZenreTix.Configuration;
using ZenreTix.Diagnostics;
using ZenreTix.Factory;

namespace ZenreTix.Services
{
    public static class ClassFactoryInitializer
    {
        public static bool InitializeWithOptionalDeveloperWebConfig()
        {
            bool error = false;

            // Just init
            ClassFactory.Init();

            return error;
        }
    }
}
