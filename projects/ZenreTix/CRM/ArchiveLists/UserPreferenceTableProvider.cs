/*
 * Lists stored user preference rows and keeps only those whose level maps to an entity the caller
 * wants. Its five registered entities match the names that
 * UserPreferenceArchiveHelper.GetLevelEntityName returns. Deflevel is added both to the returned
 * fields and to the required phase-one fields, so that AcceptRow can read it from each reader row.
 */
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Factory;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider(ProviderName, int.MaxValue / 2)]
    public class UserPreferenceTableProvider : TypedQueryProviderBase<ArchiveRow, UserPreferenceUserPreferenceExtender>
    {
        public const string ProviderName = "UserPreferenceTable";

        /// <summary> An instance of UserPreferenceArchiveHelper. </summary>
        private UserPreferenceArchiveHelper _helper = ClassFactory.Create<UserPreferenceArchiveHelper>();

        protected UserPreferenceTableProvider()
        {
            RegisterEntity(new ArchiveRowTypeInfo("default", "default", "", false, false));
            RegisterEntity(new ArchiveRowTypeInfo("system", "system", "", false, false));
            RegisterEntity(new ArchiveRowTypeInfo("database", "[SR_PREFERENCE_DATABASE]", "", true, true));
            RegisterEntity(new ArchiveRowTypeInfo("group", "[SR_PREFERENCE_GROUP]", "", true, true));
            RegisterEntity(new ArchiveRowTypeInfo("user", "[SR_PREFERENCE_USER]", "", true, true));
        }

        public override void InnerMapFields()
        {
            UserPreferenceTableInfo ut = (UserPreferenceTableInfo)PrimaryTable;
            // Without this field AcceptRow could not read each row's level.
            RootQuery.Query.ReturnFields.Add(ut.Deflevel);
        }

        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            UserPreferenceTableInfo ut = (UserPreferenceTableInfo)PrimaryTable;
            return new FieldInfo[] { ut.Deflevel };
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            UserPreferenceTableInfo md = (UserPreferenceTableInfo)PrimaryTable;
            PreferenceLevel deflevel = md.Deflevel[reader];

            // Each row is kept or dropped as it is read, based on the entity name of its stored
            // level.
            return IsEntityDesired(_helper.GetLevelEntityName(deflevel));
        }
    }
}
