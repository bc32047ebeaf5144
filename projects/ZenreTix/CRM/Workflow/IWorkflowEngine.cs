using ZenreTix.Data;

namespace ZenreTix.CRM.Workflow
{
	/// <summary>
	/// Each Do method handles one trigger source and returns a WorkflowEventResult; RunAsync is the
	/// timed run.
	/// </summary>
	public interface IWorkflowEngine
	{
		/// <summary>
		/// personIds is a params array and must come last, which puts cancellationToken before it.
		/// </summary>
		Task ActivateWorkflowInstancesForActionsAsync(WorkflowWaitForActionType actionType, int keyId, CancellationToken cancellationToken = default, params int[] personIds);

		Task<WorkflowEventResult> DoAddToProjectEventAsync(WorkflowEvent e, CancellationToken cancellationToken = default);

		/// <summary>
		/// The trigger type says which kind of contact event this is, as DoSaleEventAsync does for
		/// sales.
		/// </summary>
		Task<WorkflowEventResult> DoContactEventAsync(WorkflowEvent e, WorkflowTriggerType triggerType, CancellationToken cancellationToken = default);

		Task<WorkflowEventResult> DoEventHandlerAsync(WorkflowEvent e, CancellationToken cancellationToken = default);

		Task<WorkflowEventResult> DoFormSubmissionEventAsync(WorkflowEvent e, CancellationToken cancellationToken = default);

		Task<WorkflowEventResult> DoLinkClickedEventAsync(WorkflowEvent e, CancellationToken cancellationToken = default);

		Task<WorkflowEventResult> DoRequestEventAsync(WorkflowEvent e, CancellationToken cancellationToken = default);

		Task<WorkflowEventResult> DoSaleEventAsync(WorkflowEvent e, WorkflowTriggerType triggerType, CancellationToken cancellationToken = default);

		/// <summary>
		/// Runs the engine during somewhat limited arrangements, and also updates the next workflow run date in the database.
		/// This method is called from various sources such as the planner.
		/// </summary>
		/// <param name="cancellationToken"></param>
		/// <returns>A Task that returns System.DateTime that is the date the engine will run again.</returns>
		Task<DateTime> RunAsync(CancellationToken cancellationToken = default);
	}
}
