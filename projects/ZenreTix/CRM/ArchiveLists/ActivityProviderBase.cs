/*
 * Generic base for appointment and document providers that records the archive kind and which
 * filters were requested in protected fields. ProcessKindRestrictions stores the kind and turns on
 * the standard filter for contact, project, saved-report, sale and person archives, and leaves it
 * off for every other kind. The public request methods only set flags.
 */
namespace ZenreTix.CRM.ArchiveLists
{
    // Base for appointment/document providers
    public abstract class ActivityProviderBase<RootExtender> : TypedQueryProviderBase<ArchiveRow, RootExtender>, IArchiveProviderHasFilter
        where RootExtender : IArchiveExtender, new()
    {
        protected ActivityArchiveKind _kind;
        protected DoneNotDoneFilter _wantDoneNotDoneFilter;
        protected bool _wantStandardFilter;

        protected ActivityProviderBase(ArchiveRowTypeInfo entity)
            : base(entity)
        {}

        /// <summary>
        /// AllFilter shares NoFilter's value, and NoFilter is the field's default.
        /// </summary>
        protected enum DoneNotDoneFilter { NoFilter, NotDoneFilter, DoneTodayFilter, AllFilter = NoFilter }
        
        protected virtual void ProcessKindRestrictions(ActivityArchiveKind kind)
        {
            _kind = kind;
            
            switch (kind)
            {
                case ActivityArchiveKind.ContactArchive:
                case ActivityArchiveKind.ProjectArchive:
                case ActivityArchiveKind.SavedReports:
                case ActivityArchiveKind.SaleArchive:
                case ActivityArchiveKind.PersonArchive:
                    RequestStandardFilter();
                    break;
            }
        }

        public void RequestStandardFilter()
        {
            _wantStandardFilter = true;
        }
        
        public void RequestDoneNotDoneFilter(bool doneToday)
        {
            // doneToday true selects DoneTodayFilter, false NotDoneFilter; nothing here resets it
            // to NoFilter.
            _wantDoneNotDoneFilter = doneToday ? DoneNotDoneFilter.DoneTodayFilter : DoneNotDoneFilter.NotDoneFilter;
        }
    }
}
