using System;

namespace ZenreTix.Threading
{
    /// <summary>
    /// Delegate defining the context for an asynchronous operation
    /// </summary>
    /// <param name="context">An <see cref="AsyncContext"/> object which indicates that async operation</param>
    public delegate void AsyncOperationStarting(AsyncContext context);

    /// <summary>
    /// Delegate definition for the completion of an async operation
    /// </summary>
    /// <param name="context">An <see cref="AsyncContext"/> object which indicates that async operation</param>
    public delegate void AsyncOperationTerminating(AsyncContext context);

    /// <summary>
    /// Delegate definition for the failure of a asynchronous operation
    /// </summary>
    /// <param name="context">An <see cref="AsyncContext"/> object which indicates that async operation</param>
    /// <param name="exception">The exception (if any) that occured to cause the async operation to fail.  
    /// If this exception is null, it indicates that the operation has been cancelled</param>
    public delegate void AsyncOperationFailure(AsyncContext context, Exception exception);

    /// <summary>
    /// Delegate definition for an asynchronous operation
    /// </summary>
    /// <typeparam name="TArgument">Type of the argument for the async operation</typeparam>
    /// <param name="context">An <see cref="AsyncContext"/> object which indicates that async operation</param>
    /// <param name="argument">Argument for the operation</param>
    public delegate void AsyncOperation<TArgument>(AsyncContext context, TArgument argument);

    /// <summary>
    /// Delegate definition returning the state for a thread about to be associated with an <see cref="AsyncContext"/>
    /// </summary>
    /// <typeparam name="TThreadState">Type of the state to return</typeparam>
    /// <returns>An object representing the thread state</returns>
    public delegate TThreadState GetThreadState<out TThreadState>();

    /// <summary>
    /// Delegate definition which sets the thread state
    /// </summary>
    /// <typeparam name="TThreadState">Type of the thread state</typeparam>
    /// <typeparam name="TThreadCleanupState">Type of the state that should be returned when the state is no longer required</typeparam>
    /// <param name="threadState">State of the thread</param>
    /// <returns>An object representing data that should be passed back to <see cref="CleanupThreadState{TThreadState, TThreadCleanupState}"/></returns>
    public delegate TThreadCleanupState SetThreadState<in TThreadState, out TThreadCleanupState>(TThreadState threadState);

    /// <summary>
    /// Delegate definition used to indicate a thread is no longer handling the state
    /// </summary>
    /// <typeparam name="TThreadState">Type of the state supplied to a thread being handolded</typeparam>
    /// <typeparam name="TThreadCleanupState">Type of the data that was passed back from the <see cref="SetThreadState{TThreadState, TThreadCleanupState}"/> delegate</typeparam>
    /// <param name="threadState">State of the thread</param>
    /// <param name="threadCleanupState">The value that was returned from <see cref="SetThreadState{TThreadState, TThreadCleanupState}"/></param>
    public delegate void CleanupThreadState<in TThreadState, in TThreadCleanupState>(TThreadState threadState, TThreadCleanupState threadCleanupState);

    /// <summary>
    /// This delegate defines the action invoked on the completion of an <see cref="AsyncOperation{TArgument}"/>
    /// </summary>
    /// <param name="context">An <see cref="AsyncContext"/> object which indicates that async operation</param>
    internal delegate void InternalAsyncOperationCompleted(AsyncContext context);
}
