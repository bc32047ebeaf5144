/*
 * Lists persons that are not retired and either have no associate or have one of type
 * ExternalPerson, showing user id, role name, deleted flag and an active icon. Initialize, called
 * by both constructors, loads the associate, user role link and role table infos. InnerMapFields
 * then adds their return fields, left-joins person to associate, associate to userrolelink and
 * userrolelink to role, and adds the filters. InnerPopulateRowFromReader reads the joined values,
 * uses defaults where the joins found nothing, and builds the navigation link hint.
 */
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.IconUtilities;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Lists persons that are not users or are external users, with their associate and role info.
    /// </summary>
    [ArchiveProvider("ExternalPersons", (1 << 30) - 1)]
    public class ExternalPersonsProvider : TypedQueryProviderBase<ArchiveRow, PersonPersonExtender>
    {
        /// <summary>
        /// Set in InnerMapFields from PrimaryTable and read in InnerPopulateRowFromReader, so row
        /// population relies on mapping having run first.
        /// </summary>
        private PersonTableInfo _ourPerson;

        /// <summary>
        /// These table infos are set by Initialize, and InnerMapFields dereferences them, so they
        /// must be set before mapping.
        /// </summary>
        private AssociateTableInfo _associateTableInfo;

        private UserRoleLinkTableInfo _userRoleLinkTableInfo;

        private RoleTableInfo _roleTableInfo;

        private const string _personEntityName = "person";

        protected ArchiveColumnInfo _colUserId = new ArchiveColumnInfo("userId", "[SR_LOGIN_USERID]", "[SR_LOGIN_USERID]", Constants.DisplayTypes.String, true, true, "20%", "string");
        /// <summary>
        /// Shown as an icon with a boolean raw value; its heading icon hint is set in Initialize.
        /// </summary>
        protected ArchiveColumnInfo _colIsActive = new ArchiveColumnInfo("isActive", "[SR_PERSONARCHIVE_ISASSOCIATE]", string.Empty, Constants.DisplayTypes.Icon, true, true, "4c", Constants.DisplayTypes.Bool);
        protected ArchiveColumnInfo _colIsDeleted = new ArchiveColumnInfo("isDeleted", "[SR_MDO_DELETED]", "[SR_MDO_DELETED]", Constants.DisplayTypes.Icon, true, false, "4c", Constants.DisplayTypes.Bool);
        protected ArchiveColumnInfo _colRoleName = new ArchiveColumnInfo("roleName", "[SR_SINGULAR_USERLEVEL]", "[SR_SINGULAR_USERLEVEL]", Constants.DisplayTypes.String, true, true, "20%", "string");

        /// <summary>
        /// Constructor!
        /// </summary>
        public ExternalPersonsProvider()
            : base(new ArchiveRowTypeInfo("person", "[SR_PL_PERSONS]", false), new PersonPersonExtender(PersonExtenderBase.Features.DeepContact |
                                                                                            PersonExtenderBase.Features.NoContact |
                                                                                            PersonExtenderBase.Features.Udef |
                                                                                            PersonExtenderBase.Features.InfoText |
                                                                                            PersonExtenderBase.Features.Email |
                                                                                            PersonExtenderBase.Features.Phones |
                                                                                            PersonExtenderBase.Features.Interests |
                                                                                            PersonExtenderBase.Features.Address |
                                                                                            PersonExtenderBase.Features.NavigationLinks |
                                                                                            PersonExtenderBase.Features.SearchPhone |
                                                                                            PersonExtenderBase.Features.SearchAddress |
                                                                                            PersonExtenderBase.Features.Associate |
                                                                                            PersonExtenderBase.Features.Consent |
                                                                                            PersonExtenderBase.Features.Saint |
                                                                                            PersonExtenderBase.Features.Request |
                                                                                            PersonExtenderBase.Features.ProjectMember |
                                                                                            PersonExtenderBase.Features.Appointment))
        {
            Initialize();
        }

        /// <summary>
        /// Uses a narrow feature set: FromSauskCount when includeContact is true, otherwise
        /// FromSaust.
        /// </summary>
        public ExternalPersonsProvider(bool includeContact)
            : base(new ArchiveRowTypeInfo("person", "[SR_PL_PERSONS]", false),
            new PersonPersonExtender(includeContact ? PersonExtenderBase.Features.FromSauskCount : PersonExtenderBase.Features.FromSaust))
        {
            Initialize();
        }

        /// <summary>
        /// Every constructor must call this, because InnerMapFields uses the table infos it sets.
        /// </summary>
        private void Initialize()
        {
            _colIsActive.HeadingIconHint = "Audience_Associate_Heading";
            _associateTableInfo = TablesInfo.GetAssociateTableInfo(); // Associate table (Table name: "associate") 
            _userRoleLinkTableInfo = TablesInfo.GetUserRoleLinkTableInfo(); // User Role table (Table name: userrolelink) The table that connects an associate to a role.
            _roleTableInfo = TablesInfo.GetRoleTableInfo();//Role table (Table name: role)
        }

        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // The defaults stand for no associate (type and id -1, deleted 0) and no role (0),
            // since the left joins can return nulls.
            int userType = -1;
            int userDeleted = 0;
            int userId = -1;
            int userRoleId = 0;
            // A null associate Type is taken as no associate row, so Deleted and AssociateId are
            // not read.
            if (!reader.IsDBNull(_associateTableInfo.Type))
            {
                userType = reader.GetInt32(_associateTableInfo.Type);
                userDeleted = reader.GetInt32(_associateTableInfo.Deleted);
                userId = reader.GetInt32(_associateTableInfo.AssociateId);
            }
            if (!reader.IsDBNull(_roleTableInfo.RoleId))
            {
                userRoleId = reader.GetInt32(_roleTableInfo.RoleId);
            }

            if (WantColumnForOutput(_colIsActive))
            {
                // A row is active only for a non-deleted ExternalPerson associate. Type
                // ExternalPerson with deleted 1 shows blank and raw false, and a person with no
                // associate keeps type -1, so is also blank.
                bool processingUserType = userType == (int)AssociateType.ExternalPerson && userDeleted == 0;

                ArchiveColumnData archiveColumnData = row.AddOverlappingColumn(_colIsActive.Name, processingUserType ? "Audience_Associate" : "blank", string.Empty);
                archiveColumnData.SetRawValue(processingUserType);
            }
            
            // For person 7 with no associate or role, this gives
            // nav=person&person_id=7&type=-1&deleted=0&associate_id=-1&role_id=0; with the
            // trailing semicolon.
            row.AddLinkHint(string.Format("nav=person&person_id={0}&type={1}&deleted={2}&associate_id={3}&role_id={4};", reader.GetInt32(_ourPerson.PersonId), userType, userDeleted, userId, userRoleId));
        }

        public override void InnerMapFields()
        {
            // The as cast yields null if the primary table is not a PersonTableInfo, and the joins
            // below would then throw NullReferenceException.
            _ourPerson = this.PrimaryTable as PersonTableInfo;
            
            //Fields to collect!
            RootQuery.Query.ReturnFields.Add(_associateTableInfo.Name);
            RootQuery.Query.ReturnFields.Add(_associateTableInfo.AssociateId);
            RootQuery.Query.ReturnFields.Add(_associateTableInfo.Type);
            RootQuery.Query.ReturnFields.Add(_associateTableInfo.Deleted);
            RootQuery.Query.ReturnFields.Add(_roleTableInfo.Name);
            RootQuery.Query.ReturnFields.Add(_roleTableInfo.RoleId);

            //Used to join. Person -- onto -- associate and then -- onto -- userrolelink and then -- onto -- role
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourPerson.PersonId.Equal(_associateTableInfo.PersonId));
            // Left outer joins keep persons with no associate, no role link or no role; those
            // columns then come back null.
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_associateTableInfo.AssociateId.Equal(_userRoleLinkTableInfo.AssociateId));
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_userRoleLinkTableInfo.RoleId.Equal(_roleTableInfo.RoleId));
            
            // Only persons whose Retired value is 0 are listed.
            RootQuery.Query.RestrictionAnd(_ourPerson.Retired.Equal(S.Parameter(0)));
            // A null type keeps persons without an associate; an associate of any other type
            // excludes the person.
            RootQuery.Query.RestrictionAnd(_associateTableInfo.Type.IsNull().Or(_associateTableInfo.Type.Equal(S.Parameter(AssociateType.ExternalPerson))));

            //Map the returned fields onto the columns (role name etc)
            MapSimpleReturnField(_roleTableInfo.Name, _colRoleName);
            // The associate's Name is shown as the user id.
            MapSimpleReturnField(_associateTableInfo.Name, _colUserId);
            MapSimpleReturnField(_associateTableInfo.Deleted, _colIsDeleted);
            // Type is mapped to the active column here, while the icon itself is set per row in
            // InnerPopulateRowFromReader.
            MapReturnField(RootQuery, _associateTableInfo.Type, false, null, _colIsActive);

            // Set here so the whole list, joins included, is fetched in one query.
            InhibitTwoPhaseQuery = true;
        }

        /// <summary>
        /// Every row reports person as its entity name, whatever the reader holds.
        /// </summary>
        protected override string GetEntityName(SoDataReader reader)
        {
            return _personEntityName;
        }

    }
}
