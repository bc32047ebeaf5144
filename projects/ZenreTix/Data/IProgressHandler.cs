/*
 * Holds a total operation count, advanced by async increments, with a progress description that
 * can be updated.
 */
namespace ZenreTix.Data
{
	public interface IProgressHandler
	{
		int NumOperations { get; set; }

		Task IncrementProgressAsync(int numOperationsDone, CancellationToken cancellationToken = default);
		Task SetProgressDescriptionAsync(string description, CancellationToken cancellationToken = default);
	}
}
