/*
 * Holds one or two activity providers of the same type as sub-providers of a multi-query provider.
 * For diary activity, the first gets the not-done filter and the second, when it exists, gets the
 * done-today filter. The constructor builds the providers by reflection, PreGetRows sets their
 * filters before rows are fetched, and RequestStandardFilter is passed on to both.
 */
namespace ZenreTix
{
    using System;
    using System.Reflection;

    using ZenreTix;
    using ZenreTix.CRM;
    using ZenreTix.CRM.ArchiveLists;
    using ZenreTix.Data;
    using ZenreTix.Exceptions;

    public class DoneNotDoneSplitter<InnerProvider> : MultiQueryProviderBase
        where InnerProvider : ActivityProviderBase
    {
        private InnerProvider _unrestrictedOrNotDone;
        private InnerProvider _doneToday;
        private ActivityArchiveKind _kind;
        private bool _useDoneToday;

        public DoneNotDoneSplitter(ActivityArchiveKind kind)
        {
            // The magic here is that we take the protected constructor which excludes compiletime checking and use reflection
            //	to find a constructor at runtime that has the correct parameters.
            Type t = typeof(InnerProvider);
            // InnerProvider needs a constructor taking exactly one ActivityArchiveKind; without it
            // SoIllegalOperationException is thrown.
            ConstructorInfo ci = t.GetConstructor(new Type[] { typeof(ActivityArchiveKind) });
            if (ci == null)
                throw new SoIllegalOperationException("Type " + t.Name + " does not have required constructor that takes an ActivityArchiveKind as its only parameter");

            // Inverted: the done-today provider is used unless the FilterCompletedFromTodo
            // preference is on.
            _useDoneToday = !SoPreference.GetBool(ZenreTix.CRM.UserPreferenceStrings.Visual.Section, UserPreferenceStrings.Visual.FilterCompletedFromTodo, false);
            _kind = kind;

            _unrestrictedOrNotDone = AddSubProvider<InnerProvider>(ci.Invoke(new object[] { kind }) as InnerProvider);

            // _doneToday stays null for other kinds, or when the preference is on, so later code
            // checks it before use.
            if (kind == ActivityArchiveKind.DiaryActivity && _useDoneToday)
                _doneToday = AddSubProvider<InnerProvider>(ci.Invoke(new object[] { kind }) as InnerProvider);
        }
        #region Pre- and PostGetRows

        protected override void PreGetRows()
        {
            base.PreGetRows();
            // Other kinds get no done/not-done filter from this class.
            if (_kind == ActivityArchiveKind.DiaryActivity)
            {
                _unrestrictedOrNotDone.RequestDoneNotDoneFilter(false);
                if (_doneToday != null)
                    _doneToday.RequestDoneNotDoneFilter(true);
            }
        }

        #endregion

        public void RequestStandardFilter()
        {
            _unrestrictedOrNotDone.RequestStandardFilter();
            if (_doneToday != null)
                _doneToday.RequestStandardFilter();
        }
    }
}
