using System;
using System.Threading;

namespace ZenreTix.SuperId.WinClient.Util
{
    /// <summary>
    /// Utility class for thread-related tasks.
    /// </summary>
    public static class ThreadHelper
    {
        /// <summary>
        /// Runs the provided method in a STA thread.
        /// (Single Thread Apartment)
        /// </summary>
        /// <remarks>
        /// Some of the libraries used (specifically the Microsoft
        /// Identity libraries for WCF) only works on STA threads.
        /// </remarks>
        /// <param name="action">The method to run.</param>
        public static void RunInSTAThread(Action action)
        {
            // Already running in an STA?
            if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
            {
                // Calling inline avoids starting a thread and keeps the caller's UI thread owning
                // the window.
                action();
                return;
            }

            // Join blocks the caller until the action ends; an exception thrown on the new thread
            // is not passed back to the caller.
            var thread = new Thread(() => action());
            thread.SetApartmentState(ApartmentState.STA);
            thread.Name = "ThreadHelper RunInSTAThread";
            thread.Start();
            thread.Join();
        }
    }
}
