/*
 * Plugin contract for sending named events, sync or async, with by-reference state and arguments.
 */
using ZenreTix.Factory;

namespace ZenreTix.Events
{
    public interface IEventEngine: IPlugin
    {
        void  Init();

        void SendEvent(string methodName, bool async, ref object state, ref SendEventArguments arguments);
    }
}
