/*
 * Captures per-thread state on one thread and reapplies it on another through three
 * caller-supplied delegates. AsyncContextProviderInfo holds the delegates and serves as a factory.
 * AsyncContextProvider keeps the value returned by the get delegate and passes it to the set
 * delegate. It then keeps whatever the set delegate returns, so the cleanup delegate receives both
 * values. The calls must go GetThreadState, then SetThreadState, then CleanupThreadState. Calling
 * a later step first hands default values of the type parameters to its delegate.
 */
using System.Security.Principal;

namespace ZenreTix.Threading
{
    internal abstract class AsyncContextProviderInfo
    {
        public abstract AsyncContextProvider GetAsyncContextProvider();
    }

    internal sealed class AsyncContextProviderInfo<TThreadState, TThreadCleanupState> : AsyncContextProviderInfo
    {
        GetThreadState<TThreadState> _getThreadState;
        SetThreadState<TThreadState, TThreadCleanupState> _setThreadState;
        CleanupThreadState<TThreadState, TThreadCleanupState> _cleanupThreadState;

        public AsyncContextProviderInfo(
            GetThreadState<TThreadState> getThreadState,
            SetThreadState<TThreadState, TThreadCleanupState> setThreadState,
            CleanupThreadState<TThreadState, TThreadCleanupState> cleanupThreadState
            )
        {
            _getThreadState = getThreadState;
            _setThreadState = setThreadState;
            _cleanupThreadState = cleanupThreadState;
        }

        public override AsyncContextProvider GetAsyncContextProvider()
        {
            // A new instance on each call, so the state captured for one context is held apart
            // from every other context's state.
            return new AsyncContextProvider<TThreadState, TThreadCleanupState>
                (_getThreadState, _setThreadState, _cleanupThreadState);
        }
    }

    internal abstract class AsyncContextProvider
    {
        public abstract void GetThreadState();
        public abstract void SetThreadState();
        public abstract void CleanupThreadState();
    }

    internal sealed class AsyncContextProvider<TThreadState, TThreadCleanupState> : AsyncContextProvider
    {
        GetThreadState<TThreadState> _getThreadState;
        SetThreadState<TThreadState, TThreadCleanupState> _setThreadState;
        CleanupThreadState<TThreadState, TThreadCleanupState> _cleanupThreadState;

        TThreadState _threadState;
        TThreadCleanupState _threadCleanupState;

        public AsyncContextProvider(
            GetThreadState<TThreadState> getThreadState,
            SetThreadState<TThreadState, TThreadCleanupState> setThreadState,
            CleanupThreadState<TThreadState, TThreadCleanupState> cleanupThreadState
            )
        {
            _getThreadState = getThreadState;
            _setThreadState = setThreadState;
            _cleanupThreadState = cleanupThreadState;
        }

        public override void GetThreadState()
        {
            _threadState = _getThreadState();
        }

        public override void SetThreadState()
        {
            _threadCleanupState = _setThreadState(_threadState);
        }

        public override void CleanupThreadState()
        {
            _cleanupThreadState(_threadState, _threadCleanupState);
        }
    }
}
