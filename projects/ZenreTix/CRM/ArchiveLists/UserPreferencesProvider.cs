using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.ArchiveLists
{
    ////=========================================================
    /// <summary>
    /// This class implements a preference provider that uses the standard providers to show the most interesting preference columns.
    /// </summary>
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class UserPreferencesProvider : MultiQueryProviderBase
    {
        public const string ProviderName = "UserPreferences";

        #region row type names
        public const string RowTypeDefaultName = "default";
        public const string RowTypeSystemName = "system";
        public const string RowTypeDatabaseName = "database";
        public const string RowTypeGroupName = "group";
        public const string RowTypeUserName = "user";
        #endregion

        #region columns

        /// <summary>
        /// This is a virtual column that's not actually returned from the phase-1 query. Client can ask for this column,
        /// we automatically re-route filterin on this column to the actual columns that exist in phase-1 queries.
        /// </summary>
        protected ArchiveColumnInfo _colSectionKey = new ArchiveColumnInfo(
            name: "sectionKey",
            displayName: "Section" + "|" + "Key",
            displayTooltip: "",
            displayType: "string", fIsSearchable: false, fIsVisible: false,
            width: "20c", restrictionType: "string"
        );
        #endregion

        /// <summary>
        /// Phase-1 queries go to the table provider and the mapped provider, and their rows are
        /// merged.
        /// </summary>
        public UserPreferencesProvider() : base("UserPreferenceTable", "MappedPreferences")
        { }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // First convert unique key (section|key) to separate values that exist in phase-1 query:
            var sectionKeyRestriction = ArchiveRestrictionInfo.ExtractRestriction(_colSectionKey.Name, restrictions);
            if (sectionKeyRestriction != null)
            {
                // A value of "mail|sender" becomes a prefsection restriction of "mail" and a
                // prefkey restriction of "sender"; any other number of parts passes the
                // restrictions on unchanged.
                var sectionKeySplit = sectionKeyRestriction.ScalarValue.Split('|');
                if (sectionKeySplit.Length == 2)
                {
                    var sectionRestriction = sectionKeyRestriction.Clone() as ArchiveRestrictionInfo;
                    sectionRestriction.Name = "prefsection";
                    sectionRestriction.Values = new[] { sectionKeySplit[0] };

                    var keyRestriction = sectionKeyRestriction.Clone() as ArchiveRestrictionInfo;
                    keyRestriction.Name = "prefkey";
                    keyRestriction.Values = new[] { sectionKeySplit[1] };

                    // When the split works, only the two derived restrictions are passed on and
                    // every other restriction in the call is dropped.
                    return base.SetRestriction(new[] { sectionRestriction, keyRestriction });
                }
            }
            return base.SetRestriction(restrictions);
        }
    }
}
