/*
 * Disposable timing context with Split, Lap and End steps and lazily built descriptions.
 */
using System;

namespace ZenreTix.Diagnostics
{
    public interface ISoTimeRecorderContext : IDisposable
    {
        void Split(Func<string> description);
        void Lap(Func<string> description);
        void End();

        void Increment();
    }
}
