/*
 * Timer plugin that attaches a resource-logging context to database timers only.
 */
using ZenreTix.Plugins;
using System;

namespace ZenreTix.Diagnostics;

/// <summary>
/// This plugin instrument service calls (in diagnostics.api.dll).
/// </summary>
[SoTimeRecorderPlugin("ServiceCallsRepositoryResourceLogger")]
public class ServiceCallsRepositoryResourceLogger : ISoTimeRecorderPlugin
{
    public bool Enabled => true;

    /// <summary>
    /// Every other timer type gets null, so no context is recorded for it.
    /// </summary>
    public ISoTimeRecorderContext Start(SoTimerType type, string category, Func<string> getDescription)
        => type == SoTimerType.Database ? new ServiceCallsRepositoryResourceLoggerContext() : null;
}
