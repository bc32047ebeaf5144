/*
 * On every call, resolves the instance container of the current operation context, so
 * operation-scoped instances live and die with that context.
 */
namespace ZenreTix.Factory
{

    /// <summary>
    /// Instance for a session (all operations).
    /// </summary>
    [InstanceContainer("Operation")]
    public class OperationInstanceContainer : ContextualInstanceContainerBase
    {
        public const string Name = "Operation";

        internal override IInstanceContainer GetContainer()
        {
            return SoOperationContext.GetCurrentContext().InstanceContainer;
        }
    }

}
