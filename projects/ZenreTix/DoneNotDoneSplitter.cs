using System;
using System.Reflection;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.LinkTables;
using ZenreTix.Exceptions;

namespace ZenreTix
{
    /// <summary>
    /// Will split the job of get rows into two queries. One that fetches DONE jobs created today and one 
    /// that fetches NOT DONE jobs. Only applies to DiaryActivity.
    /// </summary>
    public  class DoneNotDoneSplitter<InnerProvider,RootExtender> : MultiQueryProviderBase
        where InnerProvider: ActivityProviderBase<RootExtender>
        where RootExtender : IArchiveExtender, new()
    {
        

        InnerProvider _unrestrictedOrNotDone;
        InnerProvider _doneToday;
        ActivityArchiveKind _kind;
        bool _useDoneToday;
        /// <summary>
        /// Create a new instance of the archive provider
        /// </summary>
        public  DoneNotDoneSplitter(ActivityArchiveKind kind) 
        {
            Type innerProviderType = typeof(InnerProvider);
            // Inner providers are built by reflection because a generic constraint cannot require
            // a constructor with parameters; a missing one fails here rather than at fetch time.
            ConstructorInfo ci = innerProviderType.GetConstructor(new Type[] { typeof(ActivityArchiveKind) }); 
            if (ci == null)
            {
                throw new SoIllegalOperationException("Type "+innerProviderType.Name+" does not have required constructor that takes an ActivityArchiveKind as its only parameter");
                
            }
            // When the preference is set, completed activities are filtered out entirely, so no
            // second provider is created and only not-done rows are fetched.
            _useDoneToday = !Data.SoPreference.GetBool("Visual", "FilterCompletedFromTodo", false);
            _kind = kind;
            InnerProvider ip = ci.Invoke(new object[] { kind }) as InnerProvider;
            // Each provider gets the registered extensions, including the done-today provider.
            ArchiveProviderFactory.AddExtensionsToProvider(ip);
            _unrestrictedOrNotDone = AddSubProvider<InnerProvider>(ip);
            // The split only applies to diary activities; other kinds use a single unrestricted
            // provider, and _doneToday stays null.
            if (kind == ActivityArchiveKind.DiaryActivity && _useDoneToday)
            {
                InnerProvider doneIp = ci.Invoke(new object[] { kind }) as InnerProvider;
                ArchiveProviderFactory.AddExtensionsToProvider(doneIp);
                _doneToday = AddSubProvider<InnerProvider>(doneIp);
            }

        }


        /// <summary>
        /// Set the filter on the _unrestrictedOrNotDone provider to only fetch jobs that are not done,
        /// and on the _doneToday provider (if any) to only fetch jobs that are done
        /// </summary>
        protected override void PreGetRows()
        {
            base.PreGetRows();
            // Filters are requested on every fetch, just before rows are read, so they take effect
            // for each query.
            if (_kind==ActivityArchiveKind.DiaryActivity)
            {
                _unrestrictedOrNotDone.RequestDoneNotDoneFilter(false);
                if (_doneToday != null)
                {
                    _doneToday.RequestDoneNotDoneFilter(true);
                }
            }

        }

        /// <summary>
        /// Request standard filter, pushes through RequestXXX calls to the underlaying ArchiveProviders 
        /// </summary>
        public void RequestStandardFilter()
        {
            _unrestrictedOrNotDone.RequestStandardFilter();
            if (_doneToday != null)
            {
                _doneToday.RequestStandardFilter();
            }            
        }



    }
}
