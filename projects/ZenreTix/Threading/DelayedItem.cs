/*
 * Pairs a queued value with a task that must finish first.
 */
using System.Threading.Tasks;

namespace ZenreTix.Threading;

public class DelayedItem<TItem>
{
	public TItem? Item { get; set; }
	public Task PrerequisiteTask { get; set; } = null!;
}
