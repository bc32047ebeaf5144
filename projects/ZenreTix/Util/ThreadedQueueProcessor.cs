using System;
using System.Collections.Generic;
using System.Threading;
using System.Diagnostics;

namespace ZenreTix.Util
{
	/// <summary>
	/// ThreadedQueueProcessor class
	/// </summary>
	public class ThreadedQueueProcessor<T>
	{
		private Action<T> _onWork;
		private Thread _workerThread;
		private Queue<T> _workQueue;
		private string _workerThreadName;
		private int _keepAliveSeconds;

		public int ThreadsCreated
		{
			get;
			private set;
		}

		public int ItemsQueued
		{
			get;
			private set;
		}

		/// <summary>
		/// ThreadedQueueProcessor constructor.
		/// </summary>
		/// <param name="OnWork">The handler delegate</param>
		/// <param name="workerThreadName">The name of the thread</param>
		/// <param name="keepAliveSeconds">Keep alive the thread even if there's no work to do.  The
		/// thread will never timeout if the value is 0 (default).  Time is in seconds</param>
		public ThreadedQueueProcessor(Action<T> OnWork, string workerThreadName="ThreadedQueueProcessor-thread", int keepAliveSeconds=0)
		{
			_workQueue = new Queue<T>();
			_onWork = OnWork;
			_workerThreadName = workerThreadName;
			// Zero or negative becomes -1, so the end time is already in the past and the thread
			// exits as soon as the queue is empty.
			_keepAliveSeconds = (keepAliveSeconds > 0 ? keepAliveSeconds : -1);
		}

		/// <summary>
		/// Add work to queue
		/// </summary>
		/// <param name="item"></param>
		public void AddWork(T item)
		{
			lock (this)
			{
				_workQueue.Enqueue(item);
				ItemsQueued++;

				// At most one worker runs; a new one is started only after the last one has
				// cleared _workerThread on exit.
				if (_workerThread == null)
				{
					_workerThread = new Thread(ProcessQueue);
					_workerThread.Name = _workerThreadName;
					_workerThread.Start();
					ThreadsCreated++;
				}
			}
		}

		public void AwaitDisposedWorked()
		{
			// Polls without a lock, and returns at once if no worker was ever started.
			while (_workerThread != null)
				Thread.Sleep(10);
		}

		public void AwaitEmptyQueue()
		{
			while (true)
			{
				lock(this)
				{
					// An empty queue does not mean the last item has finished; the worker may
					// still be inside _onWork.
					if (_workQueue.Count == 0)
						break;
				}
				Thread.Sleep(20);
			}
		}

		private void ProcessQueue()
		{
			DateTime time = DateTime.Now.AddSeconds(_keepAliveSeconds);

			bool haveItemToProcess;
			T pathToProcess = default(T);

			// Initial check if we should start processing
			lock(this)
			{
				haveItemToProcess = _workQueue.Count > 0;
				if (haveItemToProcess)
					pathToProcess = _workQueue.Dequeue();
			}

			// Processing loop
			do
			{
				try
				{
					if (haveItemToProcess)
					{
						_onWork(pathToProcess);

						// keep alive, reset time 
						if(_keepAliveSeconds > 0)
							time = DateTime.Now.AddSeconds(_keepAliveSeconds);
					}
				}
				catch (Exception ex)
				{
					// Errors from the handler are only traced, so one failing item does not stop
					// the queue.
					Trace.TraceError("Error in ThreadedQueueProcessor: {0}\nStack: {1}", ex.Message, ex.StackTrace);
				}
				lock (this)
				{
					haveItemToProcess = _workQueue.Count > 0;
					if (haveItemToProcess)
					{
						pathToProcess = _workQueue.Dequeue();
					}
				}
				// Sleep only while idle during keep-alive, so items added later are picked up
				// within about 250 ms.
				if (!haveItemToProcess && DateTime.Now < time)
					Thread.Sleep(250);

			} while (haveItemToProcess || DateTime.Now < time);
			
			// Cleared under the same lock as AddWork, so an item added after the final check
			// starts a new thread.
			lock(this)
			{
				_workerThread = null;
				if (_workQueue.Count > 0)
				{
					_workerThread = new Thread(ProcessQueue);
					_workerThread.Name = _workerThreadName;
					_workerThread.Start();
					ThreadsCreated++;
				}
			}
		}

		public override string ToString()
		{
			return "Thread {0} Queue:{1} KeepAlive:{2}".FormatWith(_workerThread, _workQueue.Count, _keepAliveSeconds);
		}

	}
}
