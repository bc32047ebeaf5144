/*
 * Maps project member rows: member id, project, company, person, member type, rank and audit
 * columns. Child extenders for person, company, project and info text are added by the feature
 * flags. InnerModifyQuery also filters out retired persons and stopped companies through left
 * joins. Each filter switches off through its public property, or when the list carries a
 * restriction of its own. A restriction on ColumnRetired does it for persons; the include-stopped
 * restriction, set to true, does it for companies. The include-stopped restriction is bound to a
 * handler that adds nothing, so it acts only as a switch read during query building.
 */
using System;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Columns of a project member (a person, with the person's company, in a project), and (by the
    /// features given) the extenders of its person, company, project and comment. Retired persons
    /// and stopped companies are left out unless asked for (see <see cref="DropRetiredPersons"/>
    /// and <see cref="DropStoppedContacts"/>).
    /// </summary>
    public abstract class ProjectMemberExtenderBase : TableExtenderBase<ProjectMemberTableInfo>
    {
        /// <summary>
        /// Flags pick which extenders the constructor adds.
        /// </summary>
        [Flags]
        public enum Features
        {
            None = 0,
            Person = 1 << 0,
            Contact = 1 << 1,
            Project = 1 << 2,
            InfoText = 1 << 3,
            /// <summary>
            /// Shallow is 1 | 2 | 8 = 11; All adds Project (4) to give 15.
            /// </summary>
            Shallow = Person | Contact | InfoText,
            All = Shallow | Project,
        }

        /// <summary>
        /// These names are both column names and the keys used to look up restrictions in
        /// InternalRestrictionHelper.
        /// </summary>
        public const string ColumnRetired = "retired";
        public const string ColumnIncludeStopped = "includeContactWithStopRestriction";

        protected ArchiveColumnInfo _colProjectMemberId = new ArchiveColumnInfo("projectMemberId", "[SR_ARCHIVE_PROJECTMEMBERID]", "[SR_ARCHIVE_PROJECTMEMBERID]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colProjectId = new ArchiveColumnInfo("projectId", "[SR_ARCHIVE_PROJECTID]", "[SR_ARCHIVE_PROJECTID]", "int", true, false, "8c", "int");
        protected ArchiveColumnInfo _colContactId = new ArchiveColumnInfo("contactId", "[SR_ARCHIVE_CONTACTID]", "[SR_ARCHIVE_CONTACTID]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colPersonId = new ArchiveColumnInfo("personId", "[SR_ARCHIVE_PERSONID]", "[SR_ARCHIVE_PERSONID]", "int", true, true, "8c", "int");
        protected ArchiveColumnInfo _colMemberType = new ArchiveColumnInfo("projectMemberType", "[SR_PROJECTMEMBER_TYPE]", "[SR_PROJECTMEMBER_TYPE]", "string", true, true, "10%", "listAny", "PMembType");
        protected ArchiveColumnInfo _colRank = new ArchiveColumnInfo("rank", "[SR_ARCHIVE_RANK]", "[SR_ARCHIVE_RANK]", "int", true, true, "4c", "int");
        protected ArchiveColumnInfo _colRetired = new ArchiveColumnInfo(ColumnRetired, "[SR_ARCHIVE_RETIRED]", "[SR_ARCHIVE_RETIRED]", "checkbox", true, true, "4c", "bool");
        protected ArchiveColumnInfo _colIncludeStopped = new ArchiveColumnInfo(ColumnIncludeStopped, "[SR_RELATIONARCHIVE_STOPPEDCONTACTS]", "[SR_RELATIONARCHIVE_STOPPEDCONTACTS]", "bool", false, false, "4c", "bool");
        protected ArchiveColumnInfo _colUpdatedBy = ArchiveColumnInfo.UpdatedByColumn();
        protected ArchiveColumnInfo _colUpdatedDate = ArchiveColumnInfo.UpdatedDateColumn();
        protected ArchiveColumnInfo _colRegisteredBy = ArchiveColumnInfo.RegisteredByColumn();
        protected ArchiveColumnInfo _colRegisteredDate = ArchiveColumnInfo.RegisteredDateColumn();

        protected Features _features;

        /// <summary>
        /// Both stay null unless InnerModifyQuery needs the matching join for filtering or for the
        /// retired column.
        /// </summary>
        private PersonTableInfo _memberPerson;
        private ContactTableInfo _memberContact;

        protected ProjectMemberExtenderBase() : this(Features.All)
        {
        }

        protected ProjectMemberExtenderBase(Features features)
        {
            _features = features;
            SetIconHint("Person");

            if ((features & Features.Person) != 0)
                AddAndInitializeExtensionProvider(new ProjectMemberPersonExtender(), "person", string.Empty);

            if ((features & Features.Contact) != 0)
                AddAndInitializeExtensionProvider(new ProjectMemberContactExtender(), "contact", string.Empty);

            if ((features & Features.Project) != 0)
                AddAndInitializeExtensionProvider(new ProjectMemberProjectExtender(ProjectExtenderBase.Features.Shallow), "project", string.Empty);

            if ((features & Features.InfoText) != 0)
                AddAndInitializeExtensionProvider(new ProjectMemberInfoTextExtender());
        }

        /// <summary>
        /// Leaves out members whose person is retired, unless the list has a restriction on
        /// <see cref="ColumnRetired"/>.
        /// </summary>
        public bool DropRetiredPersons { get; set; } = true;

        /// <summary>
        /// Leaves out members whose company is stopped, unless the list has the
        /// <see cref="ColumnIncludeStopped"/> restriction set.
        /// </summary>
        public bool DropStoppedContacts { get; set; } = true;

        protected override void InnerModifyQuery()
        {
            MapIdField(_ourTable.ProjectmemberId);
            MapSimpleReturnField(_ourTable.ProjectmemberId, _colProjectMemberId);
            MapSimpleReturnField(_ourTable.ProjectId, _colProjectId);
            MapSimpleReturnField(_ourTable.ContactId, _colContactId);
            MapSimpleReturnField(_ourTable.PersonId, _colPersonId);
            MapSimpleListReturnField(_ourTable.MtypeIdx, "PMembType", _colMemberType);
            MapSimpleReturnField(_ourTable.Rank, _colRank);
            AddUpdatedByMapping(_colUpdatedBy, _ourTable.RegisteredAssociateId, _ourTable.UpdatedAssociateId);
            MapSimpleReturnField(_ourTable.Updated, _colUpdatedDate);
            AddRegisteredMapping(_colRegisteredBy, _ourTable.RegisteredAssociateId, _colRegisteredDate, _ourTable.Registered);

            // A restriction on the retired column takes over from the automatic filter. With such
            // a restriction, rows are filtered only by what the user asked for.
            bool dropRetired = DropRetiredPersons && !InternalRestrictionHelper.HasRestriction(_colRetired.Name);
            // The person table is joined when filtering or when the retired column is wanted. The
            // column alone therefore causes a join but no filter.
            if (dropRetired || WantColumnForAnything(_colRetired))
            {
                _memberPerson = TablesInfo.GetPersonTableInfo();
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.PersonId.Equal(_memberPerson.PersonId));
                MapSimpleReturnField(_memberPerson.Retired, _colRetired);
                // A member with no person has no person to be retired.
                if (dropRetired)
                    RootQuery.Query.RestrictionAnd(_ourTable.PersonId.Equal(S.Parameter(0)).Or(_memberPerson.Retired.Equal(S.Parameter(0))));
            }

            // The binding is set on every call, before the check below. This ties the
            // include-stopped restriction to a handler that adds no condition to the query.
            InternalRestrictionHelper.SetCustomBinding(_colIncludeStopped.Name, ProcessIncludeStoppedRestriction);
            // The stopped filter applies unless the property is false or the include-stopped
            // restriction is present and true.
            if (DropStoppedContacts && !IncludesStoppedContacts())
            {
                _memberContact = TablesInfo.GetContactTableInfo();
                RootQuery.Query.JoinRestriction.LeftOuterJoin(_ourTable.ContactId.Equal(_memberContact.ContactId));
                // Rows are kept when contactId is 0 or the company's Xstop value is 0, in the same
                // way as the retired filter.
                RootQuery.Query.RestrictionAnd(_ourTable.ContactId.Equal(S.Parameter(0)).Or(_memberContact.Xstop.Equal(S.Parameter(0))));
            }
        }

        /// <summary>
        /// Returns false when the restriction is absent. Stopped companies are therefore dropped by
        /// default and included only by an explicit true first value.
        /// </summary>
        private bool IncludesStoppedContacts()
        {
            ArchiveRestrictionInfo includeStopped = InternalRestrictionHelper.GetRestriction(_colIncludeStopped.Name);
            return includeStopped != null && includeStopped.GetBoolValue(0);
        }

        /// <summary>
        /// The include-stopped restriction only switches off <see cref="DropStoppedContacts"/> in
        /// <see cref="InnerModifyQuery"/>; it restricts nothing itself.
        /// </summary>
        private void ProcessIncludeStoppedRestriction(ArchiveRestrictionInfo restriction, ArchiveSelect query)
        {
        }
    }
}
