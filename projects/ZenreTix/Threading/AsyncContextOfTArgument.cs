using ZenreTix.CRM.Services.Implementation;

namespace ZenreTix.Threading
{
    /// <summary>
    /// Represents a running thread associated with an argument
    /// </summary>
    /// <typeparam name="TArgument">Argument type associated with this thread context</typeparam>
    public sealed class AsyncContext<TArgument> : AsyncContext 
    {
        /// <summary>
        /// Supplied at construction; it is passed unchanged to the operation.
        /// </summary>
        TArgument _argument;
        AsyncOperation<TArgument> _asyncOperation;

        internal AsyncContext(AsyncOperation<TArgument> asyncOperation,
                                TArgument argument,
                                bool breakOnError,
                                bool disableTimeLogging):
            base(breakOnError, disableTimeLogging)
        {
            _argument = argument;
            _asyncOperation = asyncOperation;
        }

        protected override void ExecuteAsyncOperation()
        {
            _asyncOperation(this, _argument);
        }
    }
}
