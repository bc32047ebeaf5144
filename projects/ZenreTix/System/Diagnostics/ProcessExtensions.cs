using System.Threading;
using System.Threading.Tasks;

namespace System.Diagnostics;

/// <summary>
/// Extensions for the <see cref="Process"/> class.
/// </summary>
static class ProcessExtensions
{
    /// <summary>
    /// Async version of <see cref="Process.WaitForExit()"/>. Will suppress the InvalidOperationException this throws
    /// if the process is already exited.
    /// </summary>
    public static async Task WaitForExitAsync(this Process p, CancellationToken cancellationToken)
    {
        // Cancellation is only honoured up front while the process is still running, so an already
        // exited process completes even with a cancelled token.
        if (!p.HasExited)
            cancellationToken.ThrowIfCancellationRequested();

        try
        {
            p.EnableRaisingEvents = true;
        }
        catch (InvalidOperationException)
        {
            // Avoid crashing if the process has already exited. This is logically safe because:
            // (1) EnableRaisingEvents is set after the process exits, so the process.HasExited check is not subject to false-positives.
            // (2) The process will definitely not be restarted, because Process.Start is not used on the same Process instance.
            if (p.HasExited)
                return;

            // Otherwise, it's a genuine error setting up the behavior for when the process exits.
            throw;
        }

        // Continuations run asynchronously so the Exited handler thread does not run the awaiting
        // code inline.
        TaskCompletionSource<object> tcs = new(TaskCreationOptions.RunContinuationsAsynchronously);
        void ExitHandler(object s, EventArgs e) => tcs.TrySetResult(null);

        // The handler is attached before the HasExited check, so an exit between the two lines
        // still completes the task instead of being missed.
        p.Exited += ExitHandler;
        try
        {
            if (p.HasExited)
                tcs.TrySetResult(null);
            else
                using (cancellationToken.Register(() => tcs.TrySetCanceled(cancellationToken)))
                    await tcs.Task;
        }
        finally
        {
            // Detaching keeps the Process from holding a reference to this completed wait.
            p.Exited -= ExitHandler;
        }
    }
}
