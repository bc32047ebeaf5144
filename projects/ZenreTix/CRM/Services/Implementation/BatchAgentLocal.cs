using System;
using System.Security.Principal;
using System.ServiceModel;
using System.ServiceModel.Security;
using ZenreTix.CRM.Security;
using ZenreTix.Serialization.Json;
using ZenreTix.Data;
using ZenreTix.CRM.Services.Reflection;
using ZenreTix.Events;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.Services.Implementation
{
	/// <summary>
	/// <para>Functions for running batch processing jobs.</para>
	/// </summary>
	/// <remarks>
	/// <para>Batch processing run on background tasks that change the database.
	/// It enables actions for important tasks that cover all the contacts or sales 
	/// in your database instead of just the selected ones.</para>
	/// <para>Batch processing calls the function that invokes the logic, manages the
	/// transaction, commits it, or rolls it back, manages the error messages,
	/// warning messages, and logging, and manages the progress screen.</para>
	/// <para>If you are using <strong>Microsoft Message Queue</strong>, the Webservice
	/// and any dependent component needs to run on the same server.</para>
	/// <para>For more information on batch processing,
	/// see the implementation guide.</para>
	/// 	<para>Note that most of these methods must be called using
	/// the <c>CallCommand</c> method of the <c><see cref="ISystemAgent">ISystemAgent</see></c> service.
	/// They will <strong>not</strong> work when called directly.</para>
	/// <para>For more information, see the <c><see cref="ISystemAgent">ISystemAgent</see></c> service.</para>
	/// </remarks><seealso cref="ZenreTix.CRM.Services.IBatchAgent"/>
	[System.CodeDom.Compiler.GeneratedCode("NetServer Generator Tool", "1.0")]
	[AgentLocal (typeof (ZenreTix.CRM.Services.IBatchAgent))]
	public class BatchAgentLocal : IBatchAgent
	{
		/// <summary>
		/// Returns a BatchTaskInfo object for a specific batch task.
		/// </summary>
		/// <param name="id">Unique Identifier for a batch task.</param>
		/// <returns>Returns a BatchTaskInfo object.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo GetBatchTaskInfo (System.Int32 id)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "GetBatchTaskInfo", new string[]{"id"}, new object[]{id}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.Int32)};
					args.Arguments = new object[]{id};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo);
					SoEventManager.SendEvent("BeforeGetBatchTaskInfo", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.GetBatchTaskInfo((System.Int32)((object[])args.Arguments)[0]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterGetBatchTaskInfo", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo)args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterGetBatchTaskInfoAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.GetBatchTaskInfo failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Returns an array of BatchTaskInfo instances for a list of associates.
		/// </summary>
		/// <param name="associateIds">A list of associate ids.</param>
		/// <returns>An array of BatchTaskInfo objects.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo[] GetBatchTaskInfosByAssociates (System.Int32[] associateIds)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "GetBatchTaskInfosByAssociates", new string[]{"associateIds"}, new object[]{associateIds}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.Int32[])};
					args.Arguments = new object[]{associateIds};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo[]);
					SoEventManager.SendEvent("BeforeGetBatchTaskInfosByAssociates", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo[] ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.GetBatchTaskInfosByAssociates((System.Int32[])((object[])args.Arguments)[0]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByAssociates", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo[])args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByAssociatesAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.GetBatchTaskInfosByAssociates failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Starts the batch processing.
		/// </summary>
		/// <param name="batchTaskInfo">Pass the batch task info object for the job you
		/// want to start. This object defines the requirements for the batch processing.</param>
		/// <returns>Returns the id of the started job on success.</returns>
		/// <exception cref="System.ArgumentException">Throws an exception if no BatchTaskInfo exists.</exception>
		/// <remarks>
		/// <para>Batch processing is always guaranteed to run exactly once regardless of
		/// errors on the server or client side of the batch process because the Microsoft
		/// Message Queue server saves the batch job until the request has completed
		/// successfully.</para>
		/// <para>Batch processing puts a message to the queue if configured, or runs in
		/// the Webservice context. To configure it to run on queue instead of using the
		/// AdHoc system, create the registry entry:</para>
		/// <code>[HKEY_LOCAL_MACHINE\SOFTWARE\ZenreTix\CRM50\Webservice\Services]
		/// "StartBatchProcessingQueuingEnabled"=dword:00000001</code>
		/// <para>Batch processing is served by the ZenreTix CRM background service.
		/// The service takes messages from the queue and executes the actual batch
		/// processing. This can easily take minutes or hours depending on the size of the
		/// database and the type of batch job. Messages are guaranteed to run exactly
		/// once regardless of success or failure. The error messages or warning messages
		/// are logged to the database for later examination.</para>
		/// <para>The exceptions are not raised when an error occurs in the actual batch.
		/// This is because of the asynchronous nature of the processing.</para>
		/// <para>You can use the <c><see cref="ZenreTix.CRM.Services.BatchAgentRemote.GetBatchTaskInfo">GetBatchTaskInfo</see></c>
		/// function to determine the status of the batch process.</para>
		/// <para>The batch processing may return to you warnings or error messages. The
		/// task of identifying those messages to the user interface belongs to the partner
		/// application.</para>
		/// </remarks>
		public System.Int32 StartBatchJob (ZenreTix.CRM.Services.BatchTaskInfo batchTaskInfo)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "StartBatchJob", new string[]{"batchTaskInfo"}, new object[]{batchTaskInfo}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.BatchTaskInfo)};
					args.Arguments = new object[]{batchTaskInfo};
					args.ReturnType = typeof(System.Int32);
					SoEventManager.SendEvent("BeforeStartBatchJob", false, ref sender, ref args);
					System.Int32 ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.StartBatchJob((ZenreTix.CRM.Services.BatchTaskInfo)((object[])args.Arguments)[0]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterStartBatchJob", false, ref sender, ref args);
					ret = (System.Int32)args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterStartBatchJobAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.StartBatchJob failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Stops the batch processing (see below for more information).
		/// </summary>
		/// <param name="id">The unique identifier of the batch task to cancel.</param>
		/// <returns>Returns true on success.</returns>
		/// <remarks>
		/// <para>The batch processing is run on the event log and database which are
		/// non-transactional.  The next time queued the action of the batch processing
		/// is re-run from the beginning.</para>
		/// <para>Batch processing can continue to run; even then the computer is stopped.
		/// Therefore it is recommended that the batch processing not execute actions that
		/// result in millions of records.</para>
		/// <para>You can use the <c><see cref="ZenreTix.CRM.Services.BatchAgentRemote.GetBatchTaskInfo">GetBatchTaskInfo</see></c>
		/// function to determine the status of the batch process.</para>
		/// </remarks>
		public System.Boolean StopBatchJob (System.Int32 id)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "StopBatchJob", new string[]{"id"}, new object[]{id}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.Int32)};
					args.Arguments = new object[]{id};
					args.ReturnType = typeof(System.Boolean);
					SoEventManager.SendEvent("BeforeStopBatchJob", false, ref sender, ref args);
					System.Boolean ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.StopBatchJob((System.Int32)((object[])args.Arguments)[0]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterStopBatchJob", false, ref sender, ref args);
					ret = (System.Boolean)args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterStopBatchJobAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.StopBatchJob failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Returns an array of BatchTaskInfo instances corresponding to a batch state,
		/// the possible values are Completed, Starting, Scheduled, or InActive.
		/// </summary>
		/// <param name="state">Pass a BatchTaskState type.</param>
		/// <returns>An array of BatchTaskinfo.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo[] GetBatchTaskInfosByState (ZenreTix.Data.BatchTaskState state)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "GetBatchTaskInfosByState", new string[]{"state"}, new object[]{state}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(ZenreTix.Data.BatchTaskState)};
					args.Arguments = new object[]{state};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo[]);
					SoEventManager.SendEvent("BeforeGetBatchTaskInfosByState", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo[] ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.GetBatchTaskInfosByState((ZenreTix.Data.BatchTaskState)((object[])args.Arguments)[0]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByState", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo[])args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByStateAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.GetBatchTaskInfosByState failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Updates the batch info object.
		/// </summary>
		/// <param name="batchTaskInfo">Pass the BatchTaskInfo to update.</param>
		/// <returns>The updated batch task info instance.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo UpdateBatchTask (ZenreTix.CRM.Services.BatchTaskInfo batchTaskInfo)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "UpdateBatchTask", new string[]{"batchTaskInfo"}, new object[]{batchTaskInfo}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(ZenreTix.CRM.Services.BatchTaskInfo)};
					args.Arguments = new object[]{batchTaskInfo};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo);
					SoEventManager.SendEvent("BeforeUpdateBatchTask", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.UpdateBatchTask((ZenreTix.CRM.Services.BatchTaskInfo)((object[])args.Arguments)[0]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterUpdateBatchTask", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo)args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterUpdateBatchTaskAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.UpdateBatchTask failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Returns an array of BatchTaskInfo objects for a name and a state.
		/// </summary>
		/// <param name="state">Pass a BatchTaskState type.</param>
		/// <param name="name">Pass the name to match.</param>
		/// <returns>An array of batch info instances.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo[] GetBatchTaskInfosByNameAndState (System.String name, ZenreTix.Data.BatchTaskState state)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "GetBatchTaskInfosByNameAndState", new string[]{"name", "state"}, new object[]{name, state}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.String), typeof(ZenreTix.Data.BatchTaskState)};
					args.Arguments = new object[]{name, state};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo[]);
					SoEventManager.SendEvent("BeforeGetBatchTaskInfosByNameAndState", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo[] ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.GetBatchTaskInfosByNameAndState((System.String)((object[])args.Arguments)[0], (ZenreTix.Data.BatchTaskState)((object[])args.Arguments)[1]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByNameAndState", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo[])args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByNameAndStateAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.GetBatchTaskInfosByNameAndState failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Returns an array of BatchTaskInfo objects by name and associate ids.
		/// </summary>
		/// <param name="associateIds">A list of associate ids.</param>
		/// <param name="name">Pass the name to match.</param>
		/// <returns>An array of BatchTaskinfo instances.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo[] GetBatchTaskInfosByNameAndAssociates (System.String name, System.Int32[] associateIds)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "GetBatchTaskInfosByNameAndAssociates", new string[]{"name", "associateIds"}, new object[]{name, associateIds}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.String), typeof(System.Int32[])};
					args.Arguments = new object[]{name, associateIds};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo[]);
					SoEventManager.SendEvent("BeforeGetBatchTaskInfosByNameAndAssociates", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo[] ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.GetBatchTaskInfosByNameAndAssociates((System.String)((object[])args.Arguments)[0], (System.Int32[])((object[])args.Arguments)[1]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByNameAndAssociates", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo[])args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByNameAndAssociatesAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.GetBatchTaskInfosByNameAndAssociates failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Returns an array of BatchTaskInfo objects for a list of associate ids
		/// and a state.
		/// </summary>
		/// <param name="associateIds">A list of associate ids.</param>
		/// <param name="state">Pass a BatchTaskState type.</param>
		/// <returns>An array of batch info instances.</returns>
		public ZenreTix.CRM.Services.BatchTaskInfo[] GetBatchTaskInfosByAssociatesAndState (System.Int32[] associateIds, ZenreTix.Data.BatchTaskState state)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "GetBatchTaskInfosByAssociatesAndState", new string[]{"associateIds", "state"}, new object[]{associateIds, state}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.Int32[]), typeof(ZenreTix.Data.BatchTaskState)};
					args.Arguments = new object[]{associateIds, state};
					args.ReturnType = typeof(ZenreTix.CRM.Services.BatchTaskInfo[]);
					SoEventManager.SendEvent("BeforeGetBatchTaskInfosByAssociatesAndState", false, ref sender, ref args);
					ZenreTix.CRM.Services.BatchTaskInfo[] ret = ZenreTix.CRM.Services.Implementation.BatchImplementation.GetBatchTaskInfosByAssociatesAndState((System.Int32[])((object[])args.Arguments)[0], (ZenreTix.Data.BatchTaskState)((object[])args.Arguments)[1]);
					args.ReturnValue = ret;
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByAssociatesAndState", false, ref sender, ref args);
					ret = (ZenreTix.CRM.Services.BatchTaskInfo[])args.ReturnValue;
					requestContext.SetReturnValue(ret);
					SoEventManager.SendEvent("AfterGetBatchTaskInfosByAssociatesAndStateAsync", true, ref sender, ref args);
					return ret;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.GetBatchTaskInfosByAssociatesAndState failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Deletes the batch task with specific unique ids.
		/// </summary>
		/// <param name="batchTaskIds">An array of unique identifiers of the batch task.</param>
		public void DeleteBatchTasks (System.Int32[] batchTaskIds)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "DeleteBatchTasks", new string[]{"batchTaskIds"}, new object[]{batchTaskIds}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.Int32[])};
					args.Arguments = new object[]{batchTaskIds};
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteBatchTasks", false, ref sender, ref args);
					ZenreTix.CRM.Services.Implementation.BatchImplementation.DeleteBatchTasks((System.Int32[])((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteBatchTasks", false, ref sender, ref args);
					SoEventManager.SendEvent("AfterDeleteBatchTasksAsync", true, ref sender, ref args);
					return;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.DeleteBatchTasks failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}

		/// <summary>
		/// Deletes the batch task with a specific unique id.
		/// </summary>
		/// <param name="batchTaskId">Unique identifier of the batch task.</param>
		public void DeleteBatchTask (System.Int32 batchTaskId)
		{
			using (var requestContext = ServiceLogger.DeferredLogCall("Batch", "DeleteBatchTask", new string[]{"batchTaskId"}, new object[]{batchTaskId}))
			{
				try
				{
					object sender = null;
					SendEventArguments args = new SendEventArguments();
					args.ArgumentTypes = new System.Type[]{typeof(System.Int32)};
					args.Arguments = new object[]{batchTaskId};
					args.ReturnType = typeof(void);
					SoEventManager.SendEvent("BeforeDeleteBatchTask", false, ref sender, ref args);
					ZenreTix.CRM.Services.Implementation.BatchImplementation.DeleteBatchTask((System.Int32)((object[])args.Arguments)[0]);
					SoEventManager.SendEvent("AfterDeleteBatchTask", false, ref sender, ref args);
					SoEventManager.SendEvent("AfterDeleteBatchTaskAsync", true, ref sender, ref args);
					return;
				}
				catch (Exception e)
				{
					throw new SoException ("Service call Batch.DeleteBatchTask failed with exception" + System.Environment.NewLine + requestContext.GetCrashInformation ()
						, e );
				}
			}
		}
	}
}
