/*
 * Wraps one processor for single use. SynchronousSetup may run once and passes the argument to the
 * processor's OnSetup, and AsynchronousOperation must come after it. AsynchronousOperation puts
 * that same processor instance on the queue, and only when it reports work to do.
 */
namespace ZenreTix.Threading;

public abstract class AsyncQueueHandler<TAsynchronousHandlerProcessor, TAsynchronousArgument>
	where TAsynchronousHandlerProcessor : AsynchronousHandlerProcessor<TAsynchronousArgument>, new()
	where TAsynchronousArgument : class
{
	protected readonly IAsyncQueue<TAsynchronousHandlerProcessor> _queue;
	protected readonly TAsynchronousHandlerProcessor _processor = new();

	private bool _wasSetupCalled = false;

	protected AsyncQueueHandler(IAsyncQueue<TAsynchronousHandlerProcessor> queue)
	{
		_queue = queue;
	}

	protected TAsynchronousHandlerProcessor Processor
	{
		get
		{
			return _processor;
		}
	}

	public bool HasWorkToDo
	{
		get
		{
			return Processor.HasWorkToDo;
		}
	}

	protected virtual bool OnSetup(TAsynchronousArgument inputQuery)
	{
		_processor.OnSetup(inputQuery);
		return true;
	}

	public bool SynchronousSetup(TAsynchronousArgument inputQuery)
	{
		// A second setup call throws, so a handler never sets up its processor twice.
		if(_wasSetupCalled)
			throw new ZenreTix.Exceptions.SoIllegalOperationException("Asynchronous handlers are single-use only. You make one, use it and turn your back on it.", true);
		_wasSetupCalled = true;

		OnSetup(inputQuery);
		// Returns whether the processor has work, which is also the condition
		// AsynchronousOperation checks before enqueuing.
		return HasWorkToDo;
	}

	public void AsynchronousOperation()
	{
		if(!_wasSetupCalled)
			throw new ZenreTix.Exceptions.SoIllegalOperationException("You MUST call SynchronousSetup before calling AsynchronousOperation", true);

		if(HasWorkToDo)
			_queue.Enqueue(_processor);
	}
}
