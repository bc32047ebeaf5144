namespace ZenreTix.Threading;

/// <summary>
/// This is an "abstract" base class for "processes" that does work just
/// after a script has been executed on the server. This allows us to do
/// asynchronous operations in the CRM client to only do a call back to the
/// server when it is done. Of course the work can be done sampling various
/// data at intervals also. This works well if you want to avoid a high
/// polling rate for status sampling.
/// </summary>
public abstract class AsynchronousHandlerProcessor<TAsynchronousArgument> where TAsynchronousArgument : class
{
    /// <summary>_argument for private thread use</summary>
    private TAsynchronousArgument _argument;
    /// <summary>The _argument parameter passed into OnSetup</summary>
    protected TAsynchronousArgument Argument => _argument;

    /// <summary>
    /// The process calls this method when it uses this handler; the <typeparamref name="TAsynchronousArgument"/> given to this method
    /// carries the state the handler needs for its work.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This is done since the Handler types are remoted objects and should not contain state. The rest of the work
    /// that the handler does, however, will be done in another thread, hence it will no longer have the call context
    /// of the remoting call.
    /// </para>
    /// <para>
    /// Memento Pattern: http://en.wikipedia.org/wiki/Memento_pattern
    /// </para>
    /// </remarks>
    public virtual bool OnSetup(TAsynchronousArgument argument)
    {
        // The argument is stored so that work which later runs on another thread, without the call
        // context, can read it through Argument. An override that skips the base call leaves
        // Argument null.
        _argument = argument;

        return true;
    }

    /// <summary>
    /// <para>
    /// Check to see if the handler in a specific CRM service actually has work to do,
    /// for example "Does it have results ready?"
    /// </para>
    /// And here you might design the event handling subsystem in a way where the handler only has
    /// work to do on certain events such as the work being signalled or a message being put in the
    /// queue, or there could even be a timeout. It's most efficient to implement this without sleeping, or
    /// not to use this framework at all and create your own framework using standard .NET types from the
    /// <see langword="System.Threading"/> namespace for this purpose.
    /// </summary>
    public abstract bool HasWorkToDo { get; }

    /// <summary>
    /// Name given to the worker thread; by default the processor's type name.
    /// </summary>
    public virtual string ThreadName => GetType().Name;

    /// <summary>
    /// Runs the work on the calling thread (the handler calls this); by default it waits for
    /// <see cref="ExecuteWorkAsync"/>.
    /// </summary>
    public virtual void ExecuteWork()
    {
        SafeBlockingTasks.SafeBlock(() => ExecuteWorkAsync(CancellationToken.None));
    }

    /// <summary>Override this method with the work of the processor.</summary>
    public virtual Task ExecuteWorkAsync(CancellationToken cancellationToken)
    {
        // The default does nothing and completes at once, so a handler that only implements
        // HasWorkToDo still runs without error.
        return Task.CompletedTask;
    }
}
