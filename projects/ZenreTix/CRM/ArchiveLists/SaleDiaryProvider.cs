using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, 1073741823)]
    public class SaleDiaryProvider : SaleProvider
    {
        public new const string ProviderName = "SaleDiary";

        // The Diary Views filter the sales result directly in the query 
        // with the Done and Saledate parameter
        // filterInfo = doneTodayFilter -> Current day of Diary
        // filterInfo = all             -> Not done for All days
        public SaleDiaryProvider() : base(ActivityArchiveKind.DiaryActivity)
        {
            // The preference is true by default, so the not-done filter is the default choice.
            bool useNotDoneFilter = !SoPreference.GetBool("Visual", "FilterCompletedFromTodo", false);            //  default is to filter ...
            _wantDoneNotDoneFilter = useNotDoneFilter ? DoneNotDoneFilter.NotDoneFilter : DoneNotDoneFilter.AllFilter;
            // This assignment overrides the preference result, so the diary always uses the
            // not-done filter.
            _wantDoneNotDoneFilter = DoneNotDoneFilter.NotDoneFilter;
        }

        public override void PostProcessQuery()
        {
            base.PostProcessQuery();
            // Runs after the base query is built so the done filter is ANDed onto the final
            // restriction.
            ApplyDoneNotDoneFilter();
        }

        private void ApplyDoneNotDoneFilter()
        {
            SaleTableInfo _ourSaleTable = (SaleTableInfo)BaseExtender.TableToExtend;
            if (_wantDoneNotDoneFilter == DoneNotDoneFilter.DoneTodayFilter)
            {
                DateTime start = DateTime.Today;
                // Last second of today, e.g. today 00:00:00 gives an end of today 23:59:59 for an
                // inclusive Between.
                DateTime end = start.AddDays(1).AddSeconds(-1);

                // Done sales dated today, or any not done or unknown sale regardless of
                // date.
                Query.Query.RestrictionAnd((_ourSaleTable.Done.Equal(S.Parameter(SaleDone.Done)))
                        .And(_ourSaleTable.Saledate.Between(S.Parameter(start), S.Parameter(end)))
                        .Or(_ourSaleTable.Done.In(S.Parameter(SaleDone.NotDone), S.Parameter(SaleDone.Unknown))));
            }
            else if (_wantDoneNotDoneFilter == DoneNotDoneFilter.NotDoneFilter)
            {
                // Only not done or unknown sales are treated as not done.
                Query.Query.RestrictionAnd(_ourSaleTable.Done.In(S.Parameter(SaleDone.NotDone), S.Parameter(SaleDone.Unknown)));
            }
        }
    }
}
