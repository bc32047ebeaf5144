/*
 * Holds the calling thread until online configuration reports a non-empty database name, and
 * returns at once when the configuration is not online.
 */
using System.Threading;

using ZenreTix.Configuration;
using ZenreTix.Diagnostics;

namespace ZenreTix.Util;

/// <summary>
/// Wait for online config to be loaded if we're using it.
/// </summary>
public class OnlineConfigWaiter
{
    public static void WaitForConfig(string callerName)
    {
        if (!ConfigFile.IsOnline)
            return;

        var loadTimeout = 0;
        bool loaded = false;

        // At most five checks are made, with a 100 ms sleep after each failed one, so an unloaded
        // configuration holds the caller for about half a second before the critical log. Warnings
        // are written from the second check on, even when that check succeeds.
        do
        {
            loaded = !ConfigFile.Data.Database.DatabaseName.IsNullOrEmpty();
            if (loadTimeout > 0)
                SoLogger.LogWarning<OnlineConfigWaiter>("Waiting for configuration to load {Counter} for {Caller} = {DatabaseName}", loadTimeout, callerName, ConfigFile.Data.Database.DatabaseName);
            if (!loaded)
                Thread.Sleep(100);
        }
        while (!loaded && ++loadTimeout < 5);

        if (!loaded)
            SoLogger.LogCritical<OnlineConfigWaiter>("Configuration still not loaded for {Caller}!", callerName);
    }
}
