/*
 * Provides a base for workers that process parts repeatedly until a control plane stops them.
 * ExecuteAsync calls ProcessPartAsync while the token is not cancelled and ShouldProcessorContinue
 * agrees. An exception other than cancellation ends the loop, is reported and is followed by a
 * one-second pause. Cleanup and ReportCompleted run in finally either way.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

using ZenreTix.Diagnostics;

namespace ZenreTix.Threading;

public abstract class ParallelizedProcessor
{
    /// <summary>
    /// Assigned from a static counter at construction, so processors are numbered 0, 1, 2 and so on
    /// in the order they are created.
    /// </summary>
    public int Id { get; } = _idCounter++;

    private static int _idCounter = 0;

    protected IParallelizedProcessorControlPlane? _controlPlane;

    protected ParallelizedProcessor()
    {
    }

    public abstract Task ProcessPartAsync(CancellationToken cancellationToken);

    public async Task ExecuteAsync(IParallelizedProcessorControlPlane controlPlane, CancellationToken cancellationToken)
    {
        try
        {
            _controlPlane = controlPlane;

            while(!cancellationToken.IsCancellationRequested && _controlPlane.ShouldProcessorContinue(this))
                await ProcessPartAsync(cancellationToken);
        }
        catch(OperationCanceledException)
        {
            return;
        }
        catch(Exception ex)
        {
            _controlPlane!.ReportError(this, ex);
            await Task.Delay(1000, cancellationToken);
        }
        finally
        {
            // Cleanup failures are discarded so that ReportCompleted is still called.
            try
            {
                Cleanup();
            }
            catch(Exception)
            {
            }

            _controlPlane!.ReportCompleted(this);
        }
    }

    protected virtual void Cleanup() { }
}
