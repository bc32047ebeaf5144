using ZenreTix.Factory;
using System;


namespace ZenreTix.License
{
    [SoInject("Operation")]
    public class AcceptingContext
    {
        int _counter = 0;             //< to be able to nest these, we need a counter

        public AcceptingContext() { }

        public bool IsAccepting { get { return (_counter > 0); } }

        /// <summary>
        /// Each call must be paired with disposing the returned session; nested calls keep
        /// IsAccepting true until the outermost one is disposed.
        /// </summary>
        public IDisposable StartAccept()
        {
            var session = new AcceptingSession(this);
            _counter++;
            return session;
        }

        internal void Dispose()
        {
            // Guard keeps the counter from going negative if Dispose runs more times than
            // StartAccept.
            if (_counter > 0)
                _counter--;
        }
    }

    class AcceptingSession : IDisposable, IPlugin
    {
        AcceptingContext _ctx;

        public AcceptingSession(AcceptingContext ctx)
        {
            _ctx = ctx;
        }

        // just IDisposable to tell the session context that the session is done
        public void Dispose()
        {
            if (_ctx != null)
                _ctx.Dispose();
            // Clearing the context makes a repeated Dispose a no-op, so one session never
            // decrements twice.
            _ctx = null;
        }
    }
}
