/*
 * Runs an asynchronous factory once and returns its stored result on every later GetValueAsync
 * call. A one-slot SemaphoreSlim lets in one caller at a time, so racing first calls start the
 * factory only once. If the factory throws or is cancelled, nothing is stored and the next call
 * retries.
 */
namespace ZenreTix.Threading;

public class AsyncLazy<T>
{
    private readonly Func<CancellationToken, Task<T>> _valueTask;

    private T _value;
    private bool _isValueCreated;

    private readonly SemaphoreSlim _valueSemaphore = new(1, 1);

    public AsyncLazy(Func<CancellationToken, Task<T>> valueTask)
    {
        _valueTask = valueTask;
    }

    public AsyncLazy(Func<Task<T>> valueTask) : this(_ => valueTask())
    { }

    public async Task<T> GetValueAsync(CancellationToken cancellationToken = default)
    {
        await _valueSemaphore.WaitAsync(cancellationToken);
        try
        {
            if (!_isValueCreated)
            {
                _value = await _valueTask(cancellationToken);
                _isValueCreated = true;
            }

            return _value;
        }
        finally
        {
            _valueSemaphore.Release();
        }
    }
}
