/*
 * Runs a pool of TParallelizedProcessor workers as a hosted service and keeps their count near a
 * desired number. StartAsync and SetDesiredNumberOfProcessors create workers up to that number;
 * each is started through TaskHelper.RunInUserContext and tracked by Id in _processors under its
 * lock. Workers call back through the control plane: ShouldProcessorContinue tells them to stop
 * while there are too many, and ReportCompleted removes one and tops the pool up again. StopAsync
 * sets the target to zero, cancels the shared token and waits for every tracked task.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace ZenreTix.Threading;

public class ParallelProcessor<TParallelizedProcessor> : IParallelizedProcessorControlPlane, IParallelProcessor<TParallelizedProcessor>, IHostedService
	where TParallelizedProcessor : ParallelizedProcessor
{
	private int _desiredNumberOfProcessors;

	public ParallelProcessor(IServiceProvider serviceProvider, ILogger<ParallelProcessor<TParallelizedProcessor>> logger)
	{
		// Three quarters of the cores, rounded down, plus one: 8 cores give 6 + 1 = 7 workers, and
		// 1 core gives 0 + 1 = 1.
		_desiredNumberOfProcessors = (int)(Environment.ProcessorCount * 0.75) + 1;

		_serviceProvider = serviceProvider;
		_logger = logger;
	}

	public int DesiredNumberOfProcessors => _desiredNumberOfProcessors;
	public int CurrentNumberOfProcessors
	{
		get
		{
			lock (_processors)
			{
				return _processors.Count;
			}
		}
	}

	public void SetDesiredNumberOfProcessors(int desiredNumberOfProcessors)
	{
		_logger.LogInformation("Changing desired number of processors from {oldDesiredNumberOfProcessors} to {newDesiredNumberOfProcessors}", _desiredNumberOfProcessors, desiredNumberOfProcessors);
		// Lowering the number only takes effect as workers ask ShouldProcessorContinue;
		// ScaleUpProcessors itself never removes a worker.
		_desiredNumberOfProcessors = desiredNumberOfProcessors;
		ScaleUpProcessors();
	}

	public Task StartAsync(CancellationToken cancellationToken = default)
	{
		_logger.LogInformation("Starting processors");
		ScaleUpProcessors();

		return Task.CompletedTask;
	}

	public async Task StopAsync(CancellationToken cancellationToken = default)
	{
		_logger.LogInformation("Stopping processors initiated");

		// Zero keeps ReportCompleted from starting replacements while the workers wind down.
		_desiredNumberOfProcessors = 0;
		_cancellationTokenSource.Cancel();

		Task[] tasks = Array.Empty<Task>();
		lock (_processors)
		{
			tasks = _processors.Values
				.Select(p => p.Task)
				.ToArray();
		}

		await Task.WhenAll(tasks).WaitAsync(cancellationToken);

		_logger.LogInformation("Stopping processors completed");
	}

	private void ScaleUpProcessors()
	{
		int numberOfProcessors = 0;

		lock (_processors)
		{
			// A negative difference, such as desired 2 with 5 running, leaves the loop with
			// nothing to do.
			numberOfProcessors = _desiredNumberOfProcessors - _processors.Count;
			for (int i = 0; i < numberOfProcessors; i++)
			{
				TParallelizedProcessor? processor = ActivatorUtilities.CreateInstance<TParallelizedProcessor>(_serviceProvider);
				ParellelItem item = new()
				{
					Processor = processor,
					Task = TaskHelper.RunInUserContext(() => processor.ExecuteAsync(this, _cancellationTokenSource.Token), _cancellationTokenSource.Token)
				};

				// Keyed by the worker's Id, which ReportCompleted uses to remove it; an Id that is
				// already present replaces the earlier entry.
				_processors[processor.Id] = item;
			}
		}
	}

	bool IParallelizedProcessorControlPlane.ShouldProcessorContinue(ParallelizedProcessor processor)
	{
		lock (_processors)
		{
			if (_processors.Count > _desiredNumberOfProcessors)
				return false;

			return true;
		}
	}

	void IParallelizedProcessorControlPlane.ReportError(ParallelizedProcessor processor, Exception exception)
	{
		_logger.LogError(exception, "Error in processor");
	}

	void IParallelizedProcessorControlPlane.ReportCompleted(ParallelizedProcessor processor)
	{
		lock (_processors)
			_processors.Remove(processor.Id);

		ScaleUpProcessors();
	}

	private readonly Dictionary<int, ParellelItem> _processors = new();
	private readonly IServiceProvider _serviceProvider;
	private readonly ILogger<ParallelProcessor<TParallelizedProcessor>> _logger;
	private readonly CancellationTokenSource _cancellationTokenSource = new();

	private class ParellelItem
	{
		public ParallelizedProcessor Processor { get; set; } = null!;
		public Task Task { get; set; } = null!;
	}
}
