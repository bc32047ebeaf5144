/*
 * Plugin that reports Enabled and starts a timing context for a type, a category and a lazy
 * description.
 */
using ZenreTix.Factory;
using System;

namespace ZenreTix.Diagnostics
{
    public interface ISoTimeRecorderPlugin : IPlugin
    {
        bool Enabled { get; }

        ISoTimeRecorderContext Start(
            SoTimerType type,
            string category,
            Func<string> getDescription);
    }
}
