using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using ZenreTix.Diagnostics;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Services;
using ZenreTix.Security;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.BatchProcessing
{
    [SoInject("Database")]
    public class BatchTaskFactory : IDisposable
    {
        /// <summary>
        /// Periodic reporter callback. It first purges finished tasks older than 75 seconds, then
        /// reports one sample per task state, keyed by the database context or "Default".
        /// </summary>
        private static void LogToGrafana(SimplePeriodicGrafanaReporter reporter, object factory)
        {
            // The callback state arrives as object, so anything other than a BatchTaskFactory is
            // ignored.
            if (!(factory is BatchTaskFactory batchTaskFactory))
            {
                return;
            }
            batchTaskFactory.PurgeOldFinishedTasks(TimeSpan.FromSeconds(75));
            Dictionary<string, int> taskCountsByState;
            // Counts are taken under the same lock used for every access to _knownTasks. A task
            // whose Info is not yet set is counted under the default state.
            lock (batchTaskFactory._knownTasks)
                taskCountsByState = batchTaskFactory._knownTasks.Values
                    .GroupBy(t => t?.Info?.State ?? default(BatchTaskState))
                    .ToDictionary(tg => tg.Key.ToString(), tg => tg.Count());
            foreach (var stateCountPair in taskCountsByState)
                reporter.ReportSample("NetServerBatch", stateCountPair.Key, batchTaskFactory._contextId ?? "Default", stateCountPair.Value);
        }
        
        private SimplePeriodicGrafanaReporter _grafanaReporter;
        private class BatchTaskDetails
        {
            public IBatchTask Task;
            public BatchTaskInfo Info;
            public DateTime LastChange;
        }

        /// <summary>
        /// Internal task ids count down from int.MaxValue, so they stay clear of the small positive
        /// ids that stored tasks carry.
        /// </summary>
        private int _taskId = 2147483647; // This is used to work with internal tasks
        private Dictionary<int, BatchTaskDetails> _knownTasks = new Dictionary<int, BatchTaskDetails>();
        private string _contextId;
        /// <summary>
        /// Only these terminal states are purged. Tasks in any other state remain in _knownTasks
        /// indefinitely.
        /// </summary>
        private HashSet<BatchTaskState> _statesToPurge = new HashSet<BatchTaskState>
        {
            BatchTaskState.FailedWithoutInitializing,
            BatchTaskState.Succeeded,
            BatchTaskState.Failed
        };
        
        [SoInjectConstructor]
        BatchTaskFactory()
        {
            // Reports every 60 seconds, with this instance passed back as the callback state.
            // Dispose stops it.
            _grafanaReporter = new SimplePeriodicGrafanaReporter(60, LogToGrafana, this);

            // Captured at construction, so metrics carry the context of whichever principal
            // created the factory.
            _contextId = SoContext.CurrentPrincipal.ContextIdentifier;
        }

        public static BatchTaskFactory GetCurrent()
        {
            return ClassFactory.Create<BatchTaskFactory>();
        }

        /// <summary>
        /// Gets all batch tasks running on the batch system.
        /// </summary>
        /// <param name="state">Only tasks in the provided state will be returned</param>
        /// <param name="internalTasks">
        /// If true only internal tasks will be returned. 
        /// If false only none internal tasks will be returned.
        /// If not provided or null both internal and none internal tasks will be returned.
        /// </param>
        /// <param name="systemTasks">
        /// If true only system tasks will be returned. 
        /// If false only none system tasks will be returned.
        /// If not provided or null both system and none system tasks will be returned.
        /// </param>
        /// <returns>All running tasks</returns>
        public BatchTaskInfo[] GetRunningTasks(BatchTaskState state = BatchTaskState.Unknown, bool? internalTasks = null, bool? systemTasks = null)
        {
            lock (_knownTasks)
            {
                IEnumerable<BatchTaskDetails> tasks = _knownTasks.Values.AsEnumerable();

                // A task is registered before its plugin returns an Info, so entries with no Info
                // yet are skipped.
                tasks = tasks.Where(t => t.Info != null);

                // Unknown acts as the "any state" value here, as in BatchData.GetTasks.
                if (state != BatchTaskState.Unknown)
                    tasks = tasks.Where(t => t.Info.State == state);
                if (internalTasks != null)
                    tasks = tasks.Where(t => t.Info.IsInternalTask == internalTasks.Value);
                if (systemTasks != null)
                    tasks = tasks.Where(t => t.Info.IsSystemTask == systemTasks.Value);

                return tasks.Select(t => t.Info).ToArray();
            }
        }

        public void PurgeOldFinishedTasks(TimeSpan timeSinceLastUpdate)
        {
            // Entries whose LastChange is older than this cutoff are eligible. LastChange is in
            // UTC, so the cutoff must be too.
            var keepAfter = DateTime.UtcNow.AddSeconds(-timeSinceLastUpdate.TotalSeconds);
            lock (_knownTasks)
            {
                // Keys are collected first, because removing entries while enumerating the
                // dictionary would throw.
                var deleteMe = _knownTasks.Where(t => t.Value.LastChange < keepAfter && t.Value.Info != null && _statesToPurge.Contains(t.Value.Info.State))
                    .Select(t => t.Key)
                    .ToArray();

                foreach (var key in deleteMe)
                {
                    _knownTasks.Remove(key);
                }
            }

        }

        public BatchTaskInfo StartTask(string name, string context)
        {
            // The post-decrement hands out the current value: the first internal task gets
            // 2147483647, the next 2147483646.
            int id = _taskId--;
            var batchTaskInfo = new BatchTaskInfo
            {
                Name = name,
                IsInternalTask = true,
                Id = id
            };
            return StartTask(batchTaskInfo, context);
        }

        /// <summary>
        /// Invokes the task and runs it
        /// </summary>
        /// <param name="batchTaskInfo"></param>
        /// <param name="context"></param>
        /// <returns>BatchTaskInfo associated with the spesific task</returns>
        /// <exception cref="SoIllegalOperationException"></exception>
        /// <exception cref="SoNotFoundException"></exception>
        public BatchTaskInfo StartTask(BatchTaskInfo batchTaskInfo, string context)
        {
            // Creates the plugin registered under the task name. A null result means no plugin
            // matched.
            IBatchTask newSystemTask = PluginFactory.Create(typeof(IBatchTask), batchTaskInfo.Name) as IBatchTask;

            if (newSystemTask == null)
            {
                // This check fails on broken BatchTaskName - must update the state when returning.
                batchTaskInfo.State = BatchTaskState.FailedWithoutInitializing;
                // The failure state is recorded before throwing. No entry has been added to
                // _knownTasks yet, so only the database row is updated, and only for non-internal
                // tasks.
                UpdateTaskInfo(batchTaskInfo);
                SoLogger.LogError<BatchTaskFactory>("Failed to obtain task {batchTaskName} {batchTask}", batchTaskInfo.Name, batchTaskInfo);
                throw new SoIllegalOperationException("Failed to obtain task");
            }
            BatchTaskDetails bd = new BatchTaskDetails();
            bd.Task = newSystemTask;
            bd.LastChange = DateTime.UtcNow;
            lock (_knownTasks)
            {
                // Add throws on a duplicate id, so starting the same task id twice fails here. The
                // entry exists before the plugin runs, which lets status callbacks land in it.
                _knownTasks.Add(batchTaskInfo.Id, bd);
            }

            BatchTaskInfo info = null;

            try
            {
            if (SoImpersonationContext.CanImpersonate())
            {
                // If the associate is missing, the cache is flushed and the lookup retried once.
                // After that a SoNotFoundException is raised and the already registered entry is
                // removed again.
                AssociateRecordData row = AssociateCache.GetCurrent().GetAssociate(batchTaskInfo.AssociateId);
                if (row == null)
                {
                    ClassFactory.CreateRequired<ZenreTix.Data.Cache.ICacheManager>().Flush(AssociateCache.GetCurrent());
                    row = AssociateCache.GetCurrent().GetAssociate(batchTaskInfo.AssociateId);
                    if (row == null)
                        throw new SoNotFoundException("Associate {0} not found.".FormatWith(batchTaskInfo.AssociateId));
                }
                // Contact associates run under the current identity. Every other type runs
                // impersonated as the associate's name for the duration of StartTask.
                if (row.Type != AssociateType.ExternalPerson)
                {
                    using (SoImpersonationContext.Impersonate(row.Name))
                        info = newSystemTask.StartTask(batchTaskInfo, context, new BatchTaskStatusChanged(UpdateTaskInfo));
                }
                else
                {
                    info = newSystemTask.StartTask(batchTaskInfo, context, new BatchTaskStatusChanged(UpdateTaskInfo));
                }
            }
            else
            {
                info = newSystemTask.StartTask(batchTaskInfo, context, new BatchTaskStatusChanged(UpdateTaskInfo));

            }
            // Records the Info returned by the plugin, which may differ from the one passed in. A
            // null return would throw here.
            UpdateTaskInfo(info);
            }
            catch
            {
                lock (_knownTasks)
                    _knownTasks.Remove(batchTaskInfo.Id);
                throw;
            }
            return info;
        }
        /// <summary>
        /// Gets the current state of a batch task.
        /// </summary>
        /// <param name="taskId">The task which information is needed for.</param>
        /// <returns>Information about the task.</returns>
        public BatchTaskInfo GetTaskInfo(int taskId)
        {
            lock (_knownTasks)
            {
                if (_knownTasks.ContainsKey(taskId))
                    return _knownTasks[taskId].Info;
            }
            return null;
        }
        /// <summary>
        /// Aborts a task
        /// </summary>
        /// <param name="taskId"></param>
        public void EndTask(int taskId)
        {
            IBatchTask task = null;
            lock (_knownTasks)
            {
                // The plugin is fetched under the lock but ended outside it, so its EndTask can
                // call back into UpdateTaskInfo without deadlocking. Unknown ids are ignored.
                if (_knownTasks.ContainsKey(taskId))
                    task = _knownTasks[taskId].Task;
            }
            if (task != null)
                task.EndTask();
        }
        /// <summary>
        /// Waits until the task is completed.
        /// </summary>
        /// <param name="taskId"></param>
        public BatchTaskInfo WaitForTaskCompletion(int taskId)
        {
            return WaitForTaskCompletion(taskId, -1);
        }
        /// <summary>
        /// Waits until the task is completed or throws a SoException if the time-out is reached.
        /// </summary>
        /// <param name="taskId">Task to wait for completion.</param>
        /// <param name="timeOut">Maximal time to wait in seconds. Set to -1 to wait indefinitely.</param>
        /// <exception cref="SoException">Thrown when the time-out is reached.</exception>
        public BatchTaskInfo WaitForTaskCompletion(int taskId, int timeOut)
        {
            DateTime startTime = DateTime.Now;
            // A timeout below 1 means wait forever, which covers 0 as well as -1. With a timeout
            // of 5 the task is polled every 10 ms for about 5 seconds of local time.
            while (!(timeOut >= 1) || DateTime.Now.Subtract(startTime).TotalSeconds <= (double)timeOut)
            {
                if (IsTaskCompleted(taskId))
                    return GetTaskInfo(taskId);
                Thread.Sleep(10);
            }
            SoLogger.LogError<BatchTaskFactory>("Task did not complete within the time-out value.TaskId: {TaskId}, Timeout: {TaskTimeout}", taskId, timeOut);
            throw new SoException("Task did not complete within the time-out value");
        }
        /// <summary>
        /// Gets the completion state of a task.
        /// </summary>
        /// <param name="taskId">Task to check for completion.</param>
        /// <returns>True if the state of the batch process is either; Sucessful, UnSuccessful, FailedWithoutInitializing.</returns>
        public bool IsTaskCompleted(int taskId)
        {
            BatchTaskInfo taskInfo = GetTaskInfo(taskId);
            // An unknown or purged id counts as completed; a registered task with no Info yet does not.
            if (taskInfo == null)
            {
                lock (_knownTasks)
                    return !_knownTasks.ContainsKey(taskId);
            }
            return taskInfo.State == BatchTaskState.FailedWithoutInitializing || taskInfo.State == BatchTaskState.Succeeded || taskInfo.State == BatchTaskState.Failed;
        }


        private static BatchTaskInfo GetTaskInfoFromDatabase(int taskId)
        {
            return BatchData.GetBatchTaskInfo(taskId);
        }
        private static void SetTaskInfoInDatabase(BatchTaskInfo taskInfo)
        {
            // Internal tasks exist only in memory and are never written to the database.
            if (!taskInfo.IsInternalTask)
                BatchData.SaveBatchTaskInfo(taskInfo);
        }
        private void UpdateTaskInfo(BatchTaskInfo taskInfo)
        {
            lock (_knownTasks)
            {
                // Callbacks for ids that are no longer tracked, for example purged ones, still
                // update the database state.
                if (_knownTasks.ContainsKey(taskInfo.Id))
                {
                    _knownTasks[taskInfo.Id].Info = taskInfo;
                    _knownTasks[taskInfo.Id].LastChange = DateTime.UtcNow;                    
                }
            }
            if (!taskInfo.IsInternalTask)
                BatchData.SetBatchTaskInfoState(taskInfo, taskInfo.State);
        }

        public void Dispose()
        {
            if (_grafanaReporter != null)
            {
                _grafanaReporter.Dispose();
                _grafanaReporter = null;
            }
        }
    }
}
