/*
 * Runs a named list provider's RootItems fetch on a background thread so the caller can poll for
 * it. The constructor creates the provider through SoListProviderFactory and starts the fetch
 * right away through ThreadManager. IsDone reports when the fetch has ended, with or without
 * success. After that, GetListItems returns the items and Elapsed holds the milliseconds taken.
 * NSWinListProviderHelper._CreateSearcher only constructs a wrapper.
 */
using ZenreTix.CRM.Lists;
using ZenreTix.Threading;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace ZenreTix.Util
{
    public class AsyncListProviderWrapper
    {
        public readonly string ListProviderName;
        public readonly string ExtraInfoForProvider;
        public readonly string SearchValue;
        public long Elapsed;
        ISoListProvider ListProvider;
        AsyncContext ThreadContext;
        /// <summary>
        /// Done flag kept as a long so Interlocked can touch it: 0 while the fetch runs, and 1 once
        /// it has ended.
        /// </summary>
        long Done;
        List<ISoListItem> RootItems;


        public AsyncListProviderWrapper(string i_ListProviderName, string i_ExtraInfoForProvider, string i_SearchValue)
        {
            ListProviderName = i_ListProviderName;
            ExtraInfoForProvider = i_ExtraInfoForProvider;
            SearchValue = i_SearchValue;
            Elapsed = 0;

            ListProvider = SoListProviderFactory.Create(i_ListProviderName, i_ExtraInfoForProvider, i_SearchValue);

            Done = 0;

            // The fetch starts before the constructor returns, so every field it reads is assigned
            // above this line.
            ThreadContext = ThreadManager.StartNew(() => { AsyncGetRootItems(); });
        }

        private void AsyncGetRootItems()
        {
            Stopwatch timer = Stopwatch.StartNew();
            // RootItems and Elapsed are written before Done is incremented, so a reader that sees
            // Done above zero through Interlocked.Read should find them set (RootItems stays null if the provider throws).
            try
            {
                RootItems = ListProvider.RootItems;
            }
            finally
            {
                timer.Stop();

                Elapsed = timer.ElapsedMilliseconds;

                // The increment sits in finally, so IsDone becomes true even when the provider
                // throws.
                Interlocked.Increment(ref Done);
            }
        }

        public void Terminate()
        {
        }

        public bool IsDone()
        {
            return Interlocked.Read(ref Done) > 0;
        }

        public List<ISoListItem> GetListItems()
        {
            // Returns null until the fetch has ended, and stays null if the provider threw, so
            // check IsDone first.
            return RootItems;
        }
    }

    public static class NSWinListProviderHelper
    {
        public static AsyncListProviderWrapper _CreateSearcher(string i_ListProviderName, string i_ExtraInfoForProvider, string i_SearchValue)
        {
            return new AsyncListProviderWrapper(i_ListProviderName, i_ExtraInfoForProvider, i_SearchValue);
        }

    }
}
