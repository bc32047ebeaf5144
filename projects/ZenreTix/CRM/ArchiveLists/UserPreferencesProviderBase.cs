/*
 * Lists user preference rows and lets the caller choose which preference levels come back. The
 * constructor registers five row types, and SetDesiredEntities turns the chosen type names into
 * boolean flags. The Deflevel column is added to the returned fields and listed as a required
 * phase-one field. That way AcceptRow can read each row's level and keep only rows whose level
 * matches a set flag.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    [ArchiveProvider("UserPreferences", ArchiveDataSource.All)]
    public class UserPreferencesProviderBase : TypedQueryProviderBase<ArchiveRow, UserPreferenceUserPreferenceExtender>
    {
        public const string ProviderName = "UserPreferences";
        public const string RowTypeDefaultName = "default";
        public const string RowTypeSystemName = "system";
        public const string RowTypeDatabaseName = "database";
        public const string RowTypeGroupName = "group";
        public const string RowTypeUserName = "user";

        /// <summary>
        /// The default and system types reuse their name as the second argument and pass false for
        /// both trailing flags, unlike the database, group and user types.
        /// </summary>
        protected UserPreferencesProviderBase()
            : base()
        {
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeDefaultName, RowTypeDefaultName, "", false, false));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeSystemName, RowTypeSystemName, "", false, false));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeDatabaseName, "[SR_PREFERENCE_DATABASE]", "", true, true));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeGroupName, "[SR_PREFERENCE_GROUP]", "", true, true));
            RegisterEntity(new ArchiveRowTypeInfo(RowTypeUserName, "[SR_PREFERENCE_USER]", "", true, true));
        }

        /// <summary>
        /// When true, AcceptRow keeps every row whatever its level; SetDesiredEntities does not
        /// change this flag.
        /// </summary>
        protected bool DesiredAll = false;
        protected bool DesiredDefault = false;
        protected bool DesiredSystem = false;
        protected bool DesiredDatabase = false;
        protected bool DesiredGroup = false;
        protected bool DesiredUser = false;

        public override void SetDesiredEntities(params string[] entities)
        {
            // The base call runs first so IsEntityDesired answers for the new list; every flag is
            // then recomputed, so a type left out of a later call has its flag turned off.
            base.SetDesiredEntities(entities);

            DesiredDefault = IsEntityDesired(RowTypeDefaultName);
            DesiredSystem = IsEntityDesired(RowTypeSystemName);
            DesiredDatabase = IsEntityDesired(RowTypeDatabaseName);
            DesiredGroup = IsEntityDesired(RowTypeGroupName);
            DesiredUser = IsEntityDesired(RowTypeUserName);
        }

        /// <summary>
        /// Add the preference level to the returned fields
        /// </summary>
        public override void InnerMapFields()
        {
            UserPreferenceTableInfo preferencesTable = (UserPreferenceTableInfo)BaseExtender.TableToExtend;

            RootQuery.Query.ReturnFields.Add(preferencesTable.Deflevel);
        }

        /// <summary>
        /// Listing Deflevel here keeps the level column available to AcceptRow even if the caller
        /// did not ask for it.
        /// </summary>
        protected override FieldInfo[] RequiredPhaseOneFields()
        {
            UserPreferenceTableInfo preferencesTable = (UserPreferenceTableInfo)BaseExtender.TableToExtend;
            return new FieldInfo[] { preferencesTable.Deflevel };
        }

        protected override bool AcceptRow(SoDataReader reader)
        {
            // filter out unwanted rows
            UserPreferenceTableInfo preferencesTable = (UserPreferenceTableInfo)BaseExtender.TableToExtend;
            // The stored integer is cast straight to PreferenceLevel; a value matching none of the
            // checked members is dropped unless DesiredAll is set. For example, with only "group"
            // and "user" desired, a Database-level row is rejected and a Group-level row is
            // accepted.
            PreferenceLevel level = (PreferenceLevel)reader.GetInt32(preferencesTable.Deflevel);
            if (
                    DesiredAll ||
                    (DesiredDefault && level == PreferenceLevel.HardDefault) ||
                    (DesiredSystem && level == PreferenceLevel.SystemWide) ||
                    (DesiredDatabase && level == PreferenceLevel.Database) ||
                    (DesiredGroup && level == PreferenceLevel.Group) ||
                    (DesiredUser && level == PreferenceLevel.Individual)
                )
                return true;

            return false;
        }
    }
}
