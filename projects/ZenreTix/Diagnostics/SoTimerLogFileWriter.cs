/*
 * Buffers timing log lines in memory and appends them from a background thread to a per-day
 * tab-separated file, optionally under an impersonated account. Callers enqueue through LogLine.
 * The thread wakes every ten seconds and drains the queue with one file open. It stops itself
 * after repeated write failures or once the queue has stayed empty for several passes. A logout of
 * the current QuadaDorContext, or the idle check, calls Dispose, which removes the writer from the
 * instance container and lets the thread exit after its current pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.IO;
using ZenreTix.Exceptions;
using ZenreTix.Configuration;
using ZenreTix.Services.FileService;
using System.Diagnostics;
using ZenreTix.Security.Util;
using ZenreTix.Data;
using ZenreTix.Data.Schema;
using ZenreTix.Factory;

namespace ZenreTix.Diagnostics
{
    internal class SoTimerLogFileWriter: IDisposable
    {
        readonly private Queue<string> _logQueue = new Queue<string>();
        readonly private object _fileWriteLock = new object();
        readonly private object _theLock = new object();
        readonly private AutoResetEvent _waitHandle = new AutoResetEvent(false);
        private Thread _thread;
        private bool _disposing;
        private string _user;
        private string _domain;
        private string _password;
        private string _logFolder;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="user"></param>
        /// <param name="domain"></param>
        /// <param name="password"></param>
        /// <param name="logFolder"></param>
        public SoTimerLogFileWriter(string user, string domain, string password, string logFolder)
        {
            _disposing = false;
            _user = user;
            _domain = domain;
            _password = password;
            _logFolder = logFolder;

            // Stop writing when the database context logs out.
            QuadaDorContext.GetCurrent().OnBeforeLogOut += new QuadaDorLogOut(SoEventManager_OnGlobalFlush);

            // The thread starts as soon as the writer is built, so its first pass can run before
            // anything has been queued.
            _thread = new Thread(TheThread);
            _thread.Name = "SoTimerLogFileWriter thread";

            _thread.Start();    

        }


        private void SoEventManager_OnGlobalFlush()
        {
            Dispose();
        }

        private const int MAX_FAIL_COUNT = 100;
        private const int MAX_QUEUE_LENGTH = 10000;


        private void TheThread(object obj)
        {
            // Both flags start true so an initially empty queue is not taken as idle. Tracing
            // empty passes: the first sets dirty false, the second sets queueHadStuff false, and
            // the third finds all three false and disposes. So about twenty seconds of sleep with
            // nothing queued ends the writer.
            bool dirty = true;
            bool queueHadStuff = true;
            while(true)
            {

                // Once there are 100 consecutive write failures, the thread
                // exits; it does not restart.
                lock (_theLock)
                {
                    if (_failCount >= MAX_FAIL_COUNT)
                        return;
                }


                bool hadQueueItems = false;
                lock (_theLock)
                {
                    hadQueueItems = _logQueue.Any();
                }
                

                if (!queueHadStuff && !dirty && !hadQueueItems)
                {
                    Dispose();
                }
                queueHadStuff = dirty;
                dirty = hadQueueItems;

                if (hadQueueItems)
                {
                    WriteQueue();
                }

                // Checked after writing, so lines queued before an outside Dispose still get one
                // last write attempt.
                if (_disposing)
                    return;

                // The queue-length constant also serves as the pause, so each pass waits 10000
                // milliseconds.
                Thread.Sleep(MAX_QUEUE_LENGTH);
            }

        }

        /// <summary>
        /// Logs a line
        /// </summary>
        /// <param name="line"></param>
        public void LogLine(string line)
        {
            lock (_theLock)
            {
                // When the failure limit is reached or 10000 lines are already waiting, the line
                // is dropped without notice.
                if (CanLog)
                {

                    _logQueue.Enqueue(line);
                }
                _waitHandle.Set();
            }
        }

        /// <summary>
        /// Returns true, if it can log, false otherwise.
        /// It will return true, if the fail count is less than max fail count.
        /// </summary>
        public bool CanLog
        {
            get
            {
                lock (_theLock)
                {
                    return _failCount < MAX_FAIL_COUNT && _logQueue.Count < MAX_QUEUE_LENGTH;
                }
            }
        }

        /// <summary>
        /// Static, so it is shared by every writer in the process. Failures by one writer count
        /// toward the 100-failure limit of all, and a success by any writer resets it.
        /// </summary>
        static private int _failCount;

        private void WriteQueue()
        {
            FileImpersonationContext impersonationContext = null;
            try
            {
                //writes the whole queue with file handle open
                var now = DateTime.Now;
                System.Diagnostics.Trace.WriteLine(now.ToString("yyyy-MM-dd hh\\:mm\\:ss.fff"));

                string logFileName = "Times_" + now.Year.ToString() + "-" + now.Month.ToString("00") + "-" + now.Day.ToString("00") + ".log";
                var fullFileName = Path.Combine(_logFolder, logFileName);

                // A blank user means the file is written under the process's own identity.
                if (!string.IsNullOrWhiteSpace(_user))
                {
                    impersonationContext = new FileImpersonationContext(_user, _domain,
                        _password);
                }

                lock (_fileWriteLock)
                {
                    // The header row is written only when this call creates the file, which is the
                    // first write to each day's file.
                    bool needHeaders = !File.Exists(fullFileName);

                    using (StreamWriter sw = File.AppendText(fullFileName))
                    {
                        if (needHeaders)
                        {
                            sw.WriteLine("Timestamp\tIdentity\tAssociateId\tThreadId\tParentThreadId\tOperation\tDuration [ms]\tCategory\tDescription\tAdditional Description");
                        }

                        // At most 10000 lines are written per pass. Each line is peeked, written
                        // and only then dequeued, so a line whose write throws stays queued for
                        // the next pass.
                        for (int i = 0; i < MAX_QUEUE_LENGTH; i++)
                        {

                            lock (_theLock)
                            {
                                if (_logQueue.Any())
                                {
                                    var toLog = _logQueue.Peek();
                                    sw.WriteLine(toLog);

                                    _logQueue.Dequeue();
                                }
                                else
                                {
                                    break;
                                }
                            }
                        }
                    }
                }

                lock (_theLock)
                {
                    // Any fully successful pass clears the failure streak.
                    _failCount = 0;
                }

            }
            catch
            {
                lock (_theLock)
                {
                    _failCount++;
                }
                // Waits 100 milliseconds after a failure before the thread returns to its loop.
                Thread.Sleep(MAX_FAIL_COUNT);
            }
            finally
            {
                if (impersonationContext != null)
                {
                    impersonationContext.Dispose();
                }
            }
        }

        /// <summary>
        /// Dispose method. Stops the writer.
        /// </summary>
        public void Dispose()
        {
            // Only the first call removes the writer from the instance container; later calls just
            // keep the flag set.
            if (!_disposing)
            {
                // Remove ourselves as instance
                var instanceContainer = QuadaDorContext.GetCurrent().InstanceContainer;
                if (instanceContainer != null)
                {
                    instanceContainer.RemoveInstance(this);
                }
            }
            _disposing = true;
        }
    }
}
