using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Exceptions;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Mapping;
using ZenreTix.CRM.Services;
using ZenreTix.CRM.Utilities;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Diagnostics;
using ZenreTix.Exceptions;
using ZenreTix.Factory;
using ZenreTix.Security.Util;
using ZenreTix.Services;
using ZenreTix.Threading;
using ZenreTix.Data.Cache;


namespace ZenreTix.CRM.BatchProcessing.Tasks
{
    ///<summary>
    ///Base class for BatchTasks.
    ///</summary>
    public abstract class BatchTaskBase : IBatchTask
    {
        /// <summary>
        /// Guards _result; readers and SetResult wait at most 1000 ms for it, and a timeout throws
        /// instead of blocking forever.
        /// </summary>
        private ReaderWriterLock _resultSynchronication = new ReaderWriterLock();
        /// <summary>
        /// Guards _state separately from _result, so a state change never waits on a result write.
        /// </summary>
        private ReaderWriterLock _stateSynchronication = new ReaderWriterLock();

        
        private int _id;
        private string _name;
        private string _context;
        /// <summary>
        /// Set by EndTask and polled by the runner loop and ProgressCallback; it is read across
        /// threads without a lock.
        /// </summary>
        protected bool _isEnding;
        private BatchTaskInfo _batchTaskInfo;
        private string _result;
        private BatchTaskState _state;
        private BatchTaskStatusChanged _onBatchTaskStatusChanged;
        private AsyncContext _asyncContext;
        private BatchTaskAttribute _attribute;
        private Stopwatch _progressStopwatch;
        /// <summary>
        /// Milliseconds between progress writes to the database in ProgressCallback, 10000 by
        /// default; subclasses may change it.
        /// </summary>
        protected long _statusUpdateInterval = 10000;


        protected BatchTaskBase()
        {

        }

        #region IBatchTask Members

        public string Name
        {
            get { return _name; }
        }


        public string Context
        {
            get { return _context; }
        }

        public string Result
        {
            get
            {
                _resultSynchronication.AcquireReaderLock(1000);
                try
                {
                    return _result;
                }
                finally
                {
                    _resultSynchronication.ReleaseReaderLock();
                }
            }
        }


        public BatchTaskState State
        {
            get
            {
                _stateSynchronication.AcquireReaderLock(1000);
                try
                {
                    return _state;
                }
                finally
                {
                    _stateSynchronication.ReleaseReaderLock();
                }
            }
        }


        ///<summary>
        ///</summary>
        ///<param name="id">The id of the new BatchTask</param>
        ///<param name="name">The name,is used to find the correct callback for the BatchTaskEvent</param>
        ///<param name="context">The associate name context</param>
        ///<param name="onBatchTaskStatusChanged">Delegate callback to call when the state changes</param>
        public BatchTaskInfo StartTask(int id, string name, string context, BatchTaskStatusChanged onBatchTaskStatusChanged)
        {
            //Get the plugin
            var pluginInfo = PluginFactory.GetPluginInfo(typeof(IBatchTask), name);

            //Can this plugin be run?

            _attribute = pluginInfo.Attribute as BatchTaskAttribute;

            // Only plugins carrying BatchTaskAttribute can run, because TaskRunner reads
            // IsMultiPass, StartInterval, MinimumSleepTime and ManualCleanup from it.
            if (_attribute == null)
            {
                SoLogger.LogError<BatchTaskBase>("The task needs to be marked with the BatchTaskAttribute. Id: {id}, Name: {name}, context: {context}", id, name, context);
                throw new SoIllegalOperationException("The task needs to be marked with the BatchTaskAttribute");
            }

            // Id, name and context must be set before SetState, because the state callback calls
            // GetTaskInfo, which loads by _id.
            _id = id;
            _name = name;
            _context = context;

            _onBatchTaskStatusChanged = onBatchTaskStatusChanged;

            //Set state
            SetState(BatchTaskState.Started);

            //Create a new thread
            _asyncContext = ThreadManager.SpawnThread<BatchTaskInfo>(TaskRunner, GetTaskInfo(), String.Format("Batch_{0}", _id), true, false, true);

            // GetTaskInfo is called again here so the returned info reflects any state the new
            // thread has already set.
            return GetTaskInfo();
        }


        public BatchTaskInfo StartTask(BatchTaskInfo batchTaskInfo, string context, BatchTaskStatusChanged onBatchTaskStatusChanged)
        {
            //Get the plugin
            var pluginInfo = PluginFactory.GetPluginInfo(typeof(IBatchTask), batchTaskInfo.Name);

            //Can this plugin be run?

            _attribute = pluginInfo.Attribute as BatchTaskAttribute;

            if (_attribute == null)
            {
                SoLogger.LogError<BatchTaskBase>("The task needs to be marked with the BatchTaskAttribute {batchTaskInfo}", batchTaskInfo);
                throw new SoIllegalOperationException("The task needs to be marked with the BatchTaskAttribute");
            }

            _id = batchTaskInfo.Id;
            _name = batchTaskInfo.Name;
            _context = context;

            _onBatchTaskStatusChanged = onBatchTaskStatusChanged;

            // Keeping the caller's info means GetTaskInfo reuses it and skips the BatchData
            // lookup.
            _batchTaskInfo = batchTaskInfo;

            //Set state
            SetState(BatchTaskState.Started);

            //Create a new thread
            _asyncContext = ThreadManager.SpawnThread<BatchTaskInfo>(TaskRunner, batchTaskInfo, String.Format("Batch_{0}", _id), true, false, true);

            // The spawned thread may already have moved past Starting, so the current state and
            // result are copied back.
            batchTaskInfo.State = State;
            batchTaskInfo.Result = Result;

            return batchTaskInfo;
        }


        /// <summary>
        /// Lazily loads the info by _id on first use, then refreshes Context, State and Result on
        /// every call, so all callers share and change one object.
        /// </summary>
        public BatchTaskInfo GetTaskInfo()
        {
            if (_batchTaskInfo == null)
            {
                _batchTaskInfo = BatchData.GetBatchTaskInfo(_id);
            }

            _batchTaskInfo.Context = Context;
            _batchTaskInfo.State = State;
            _batchTaskInfo.Result = Result;

            return _batchTaskInfo;
        }


        public void EndTask()
        {
            _isEnding = true;
        }

        #endregion

        /// <summary>
        /// A function that is called once. Implement your logic here.
        /// </summary>
        /// <param name="name"> Name of BatchTask as defined in the ojbect oriented world.(not keyboard)</param>
        /// <param name="context">Db connection string.</param>
        /// <returns>True to consider completed, false to consider cancelled or error.</returns>
        protected abstract bool Run(string name, string context);


        #region Helper methods
        /// <summary>
         /// The main thread
        /// </summary>
        private void TaskRunner(AsyncContext context, BatchTaskInfo taskInfo)
        {
            // The runner thread reports a missing task info as Error rather than throwing.
            if (taskInfo == null)
            {
                SetState(BatchTaskState.Failed);
                return;
            }

            // stopwatch for counting how long time the implementation actually used.
            _progressStopwatch = new Stopwatch();
            try
            {
                // A multi-pass task calls Run repeatedly until EndTask; a single-pass task calls
                // it once.
                if (_attribute.IsMultiPass)
                {
                    //Do this in a loop
                    SetState(BatchTaskState.Started);
                    while (!_isEnding)
                    {
                        var startTime = DateTime.Now;
                        _progressStopwatch.Start();

                        if (!Run(taskInfo.Name, taskInfo.Context))
                        {
                            SetState(BatchTaskState.Failed);
                            return;
                        }

                        // Example: with StartInterval 60000 and a run of 15000 ms, the task sleeps
                        // 45000 ms, but never less than MinimumSleepTime or 100 ms.
                        int calculationTime = (int)((DateTime.Now - startTime).TotalMilliseconds);

                        int sleepTime = Math.Max(_attribute.MinimumSleepTime, (_attribute.StartInterval - calculationTime));
                        sleepTime = Math.Max(sleepTime, 100);

                        // Sleeps in 100 ms slices so EndTask takes effect within about 100 ms; the
                        // remainder of sleepTime / 100 is dropped.
                        for (int i = 0; !_isEnding && i < (sleepTime / 100); i++)
                            Thread.Sleep(100);

                        // The stopwatch restarts every pass, so ProgressCallback measures its
                        // interval within a single run.
                        _progressStopwatch.Stop();
                        _progressStopwatch.Reset();
                    }

                    // Error returns early inside the loop, so this check only matters if another
                    // thread sets Error while the task is ending.
                    if (_state != BatchTaskState.Failed)
                    {
                        SetState(BatchTaskState.Succeeded);
                    }
                }
                else
                {
                    SetState(BatchTaskState.Started);
                    _progressStopwatch.Start();
                    if (Run(taskInfo.Name, taskInfo.Context))
                    {
                        // ManualCleanup tasks stop in Waiting instead of Done, so EndTask is not
                        // triggered by SetState.
                        if (_attribute.ManualCleanup)
                        {
                            SetState(BatchTaskState.SucceededManualCleanup);
                        }
                        else
                        {
                            SetState(BatchTaskState.Succeeded);
                        }
                    }
                    else
                        SetState(BatchTaskState.Failed);
                    _progressStopwatch.Stop();
                }
            }
            catch (Exception ex)
            {
                // The message stack goes to Result, which SetResult cuts to 254 characters; the
                // full exception is logged.
                string msg = ExceptionHelper.SimpleMessageStack(ex, "\n");
                SetResult(msg);
                SoLogger.LogError<BatchTaskBase>(ex, "TaskRunner {batchTask}", taskInfo);
                SetState(BatchTaskState.Failed);
            }
        }


        ///<summary>
        ///A callback function you can call so that the front-end gets up-dated.
        ///</summary>
        ///<param name="total">Total number of entities being processed during this BatchTask</param>
        ///<param name="current">Current number of entities processed</param>
        ///<param name="cancel">Should we cancel this BatchTask?</param>
        protected void ProgressCallback(int total, int current, ref bool cancel)
        {
            // Progress is written at most once per _statusUpdateInterval, which limits database
            // updates during long loops.
            if (_progressStopwatch.ElapsedMilliseconds > _statusUpdateInterval)
            {
                // Multiplying in long avoids int overflow. Example: 250 of 1000 gives 25. A total
                // of zero throws DivideByZeroException.
                _batchTaskInfo.ProgressPercent = (short)((current * 100L) / total);
                _batchTaskInfo.ProgressDescription = string.Format("{0} / {1}", current, total);
                _progressStopwatch.Reset();
                _progressStopwatch.Start();
                BatchData.UpdateBatchTask(_batchTaskInfo);
            }

            // Cancellation is reported through the ref flag; callers must check it and stop on
            // their own.
            if (_isEnding)
            {
                cancel = true;
            }
        }


        ///<summary>
        /// Sets the batch Result. Use this to give what ever info a batchtask might spit out when it's done
        ///</summary>
        ///<param name="result">The results</param>
        protected void SetResult(string result)
        {
            _resultSynchronication.AcquireWriterLock(1000);
            try
            {
                // Results are capped at 254 characters, for example a 300-character message keeps
                // its first 254.
                _result = (result.Length >= 254) ? result.Substring(0, 254) : result;
            }
            finally
            {
                _resultSynchronication.ReleaseWriterLock();
            }
        }



        /// <summary>
        /// Creates a new binaryobject from a systemstream.
        /// </summary>
        /// <param name="stream">The stream to create a binaryo</param>
        /// <returns>The id of the resulting binary</returns>
        private int ReadStreamIntoBlobRow(Stream stream, string description = null, string extraInfo = null, string linkComment = null)
        {
            //Save file
            BinaryObjectRow binaryObject = BinaryObjectRow.CreateNew();
            binaryObject.ConceptualType = "BatchResult";
            binaryObject.Description = description ?? _batchTaskInfo?.Description;
            binaryObject.ExtraInfo = extraInfo ?? "BatchTask id=" + _id;
            binaryObject.MimeType = "application/octet-stream";
            // The cast to uint assumes the stream supports Length and is under 4 GB.
            binaryObject.BlobSize = (uint)stream.Length;
            binaryObject.OriginalSize = (uint)stream.Length;
            binaryObject.IsEncrypted = 0;
            binaryObject.IsZipped = 0;
            binaryObject.BinaryData = stream;
            binaryObject.Save();
            // The stream is closed after saving, whatever its owner intends.
            stream.Close();


            BatchTaskTableInfo tInfo = TablesInfo.GetBatchTaskTableInfo();

            //Create reference
            BinaryObjectLinkRow link = BinaryObjectLinkRow.CreateNew();
            link.BinaryObjectId = binaryObject.BinaryObjectId;
            link.LinkType = BlobLinkType.TaskResult;
            link.LinkComment = linkComment ?? "Batch Task Result.";
            // Links the blob to this task's record in the batch-task table, so it is listed as the
            // task's result.
            link.OwnerTable = (short)tInfo.Definition.TableNumber;
            link.OwnerRecord = _id;
            link.Rank = 0;
            link.Save();

            return binaryObject.BinaryObjectId;
        }

        /// <summary>
        /// Reads a file into a blobRow. 
        /// This method reads a local file and copies it to a binaryObject in the DB.
        /// </summary>
        /// <param name="path">The path to the file.</param>
        /// <returns>The blob id of the generated binaryObject.</returns>
    private int ReadFileIntoToBlobRow(string path)
        {
            FileStream stream = File.OpenRead(path);
            return ReadStreamIntoBlobRow(stream, _batchTaskInfo?.Description ?? path, "BatchTask id=" + _id + "=" + path, "Batch Task Result: " + path);
        }

        ///<summary>
        ///Creates a link from a path to the batch task
        ///</summary>
        ///<returns>Returns the result after ReadFileIntoToBlobRow</returns>
        protected int SaveFileToBlob(string path)
        {
            int fileId = 0;
            // With no task id (0 or less) nothing is stored, 0 is returned and the file is left on
            // disk.
            if (_id > 0)
            {
                //Since we are writing to another table than the one who called this task, we need to set the impersonate context
                using (new DocumentArchiveFileImpersonationContext())
                {
                    fileId = ReadFileIntoToBlobRow(path);
                    // The local file is deleted only after the blob row saved with an id.
                    if (fileId > 0)
                        File.Delete(path);
                }
            }
            return fileId;
        }


        ///<summary>
        ///Saves a stream to a binaryObject and reference it to the BatchTask
        ///</summary>
        ///<param name="stream">The stream to save</param>
        protected int SaveStreamToBlob(Stream stream)
        {
            int blobId = 0;
            if (_id > 0)
            {
                //Since we are writing to another table than the one who called this task, we need to set the impersonate context
                using (new DocumentArchiveFileImpersonationContext())
                {
                    blobId = ReadStreamIntoBlobRow(stream);
                }
            }
            return blobId;
        }

        #endregion

        /// <summary>
        /// Readers are upgraded to a writer only on a real change, so repeated calls with the same
        /// state neither notify nor re-end the task.
        /// </summary>
        private void SetState(BatchTaskState state)
        {

            _stateSynchronication.AcquireReaderLock(1000);

            if (_state != state)
            {
                _stateSynchronication.UpgradeToWriterLock(1000);

                _state = state;
                // The lock is released before the callback, so the callback can read State without
                // deadlocking.
                _stateSynchronication.ReleaseWriterLock();

                if (_onBatchTaskStatusChanged != null)
                    _onBatchTaskStatusChanged(this.GetTaskInfo());

                // Error and Done are final, so they also mark the task as ending; this stops the
                // multi-pass loop.
                if (state == BatchTaskState.Failed || state == BatchTaskState.Succeeded)
                    EndTask();
            }
            else
            {
                _stateSynchronication.ReleaseReaderLock();
            }
        }


        /// <summary>
        /// Flushes the user-defined field caches so this thread sees the fields as currently
        /// published; the counts taken before and after are only logged.
        /// </summary>
        protected void EnsureUdefs()
        {
            var cache = UDefFieldCache.GetCurrent()
                .GetFromType(UDefType.Person).Count
            + UDefFieldCache.GetCurrent()
                .GetFromType(UDefType.Contact).Count
            + UDefFieldCache.GetCurrent()
                .GetFromType(UDefType.Sale).Count
            + UDefFieldCache.GetCurrent()
                .GetFromType(UDefType.Project).Count
            + UDefFieldCache.GetCurrent()
                .GetFromType(UDefType.ERPCustomer).Count
            + UDefFieldCache.GetCurrent()
                .GetFromType(UDefType.ERPOrder).Count;

            UdefPublishHelper.ClearCachesAfterPublish();

            var cacheAfter = UDefFieldCache.GetCurrent()
               .GetFromType(UDefType.Person).Count
           + UDefFieldCache.GetCurrent()
               .GetFromType(UDefType.Contact).Count
           + UDefFieldCache.GetCurrent()
               .GetFromType(UDefType.Sale).Count
           + UDefFieldCache.GetCurrent()
               .GetFromType(UDefType.Project).Count
           + UDefFieldCache.GetCurrent()
               .GetFromType(UDefType.ERPCustomer).Count
           + UDefFieldCache.GetCurrent()
               .GetFromType(UDefType.ERPOrder).Count;


            // A changed count only means the cache was stale before the flush; it is logged as
            // information, not treated as an error.
            if (cache != cacheAfter)
            {
                SoLogger.LogInformation<BatchTaskBase>("Udef count differs before/after flush in batch task {Name}: {count}->{count2}", Name, cache, cacheAfter);
            }
        }
    }
}
