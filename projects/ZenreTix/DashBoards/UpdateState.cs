/*
 * Exposes one flag, settable only inside this assembly, saying whether an update is in progress.
 */
using ZenreTix.Factory;

namespace ZenreTix.DashBoards
{
    [SoInject("Database")]
    public class UpdateState
    {
        [SoInjectConstructor]
        protected UpdateState() { }

        public bool UpdateInProgress { get; internal set; }
    }
}
