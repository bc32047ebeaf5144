/*
 * Lists project members who are associates, one row per project member joined to its contact,
 * person, associate and optional member type. SetRestriction pulls out the start and end time
 * restrictions before passing the rest on, and SetDesiredEntities notes whether hideConflict was
 * chosen. InnerMapFields adds the return fields and PostProcessQuery adds the joins.
 * InnerPopulateRowFromReader fills the contact, function and person columns plus an associate
 * link. PostProcessRow fills the conflict status by asking ConflictDetector about that associate
 * in the given time span.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ZenreTix.CRM.Data;
using ZenreTix.CRM.Entities;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Tooltips;
using ZenreTix.Data;
using ZenreTix.Data.SQL;

using ZenreTix.Util;

using static ZenreTix.Data.TablesInfo;

namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// ProjectMemberAssociateProvider
    /// </summary>
    [ArchiveProvider(ProviderName, 1073741823)]
    public class ProjectMemberAssociateProvider : QueryProviderBase<ArchiveRow>
    {
        public const string ProviderName = "ProjectMemberAssociate";

        public const string StartTimeInformation = "startTimeInformation";
        public const string EndTimeInformation = "endTimeInformation";
        public const string EntityName = "ProjectMember";
        public const string HideConflictEntity = "hideConflict";

        /// <summary>
        /// No root extenders are supplied; the columns come from the fields and column infos
        /// declared in this class.
        /// </summary>
        protected override List<IArchiveExtender> RootExtenders => null;
        public override TableInfo PrimaryTable => _projectMember;
        public override ArchiveSelect Query => _query;

        private ArchiveSelect _query = new ArchiveSelect("ProjectMemberAssociateProvider");

        private ProjectMemberTableInfo _projectMember = ZenreTix.Data.TablesInfo.GetProjectMemberTableInfo();
        private PersonTableInfo _person = ZenreTix.Data.TablesInfo.GetPersonTableInfo();
        private ContactTableInfo _contact = ZenreTix.Data.TablesInfo.GetContactTableInfo();
        private AssociateTableInfo _associate = ZenreTix.Data.TablesInfo.GetAssociateTableInfo();
        private PMembTypeTableInfo _function = ZenreTix.Data.TablesInfo.GetPMembTypeTableInfo();



        public const string ColumnStatus = "conflictStatus";

        /// <summary>
        /// Taken out of the restriction list in SetRestriction; when either stays null, no conflict
        /// lookup is made and no status value is written.
        /// </summary>
        private ArchiveRestrictionInfo _startTimeInformation;
        private ArchiveRestrictionInfo _endTimeInformation;

        /// <summary>
        /// Set when hideConflict is among the desired entities; PostProcessRow then writes an empty
        /// status instead of checking conflicts.
        /// </summary>
        private bool hideConflict;

        /// <summary>
        /// Filled in PostProcessRow from ConflictDetector rather than read from a database field,
        /// and cannot be ordered by.
        /// </summary>
        protected ArchiveColumnInfo _colStatus = new ArchiveColumnInfo(ColumnStatus, "[SR_BOOKING_CONFLICT]", "[SR_BOOKING_CONFLICT_TOOLTIP]",
                "string", canOrderBy: false, isVisible: true, width: "10%");

        /// <summary>
        /// Uses a listAny restriction over the PMembType list; its text is the member type name
        /// from the left-joined table.
        /// </summary>
        protected ArchiveColumnInfo _colFunction = new ArchiveColumnInfo("function", "[SR_PROJECTMEMBERARCHIVE_FUNCTION]",
            "[SR_PROJECTMEMBERARCHIVE_FUNCTION_TOOLTIP]", "string", canOrderBy: true, isVisible: true,
            width: "10%", restrictionType: "listAny", restrictionListName: "PMembType");

        protected ArchiveColumnInfo _colFullName = new ArchiveColumnInfo("fullName", "[SR_ACTIVITYARCHIVE_PERSON]",
            "[SR_ACTIVITYARCHIVE_PERSON_TOOLTIP]", "string", canOrderBy: true,
            isVisible: true, width: "20%", restrictionType: "stringorPK",
            restrictionListName: "locatePerson");

        protected ArchiveColumnInfo _colNameAndDepartment = new ArchiveColumnInfo("nameDepartment", "[SR_ACTIVITYARCHIVE_CONTACT]",
            "[SR_ACTIVITYARCHIVE_CONTACT_TOOLTIP]", "string", canOrderBy: true,
            isVisible: true, width: "25%");

        /// <summary>
        /// Hidden but searchable, so callers can restrict on projectId without showing the column.
        /// </summary>
        protected ArchiveColumnInfo _colProjectId = new ArchiveColumnInfo("projectId", "[SR_PROJECT_ID]", "[SR_PROJECT_ID]",
            "int", fIsSearchable: true, fIsVisible: false, width: "8c",
            restrictionType: "int");


        public ProjectMemberAssociateProvider()
        {
            RegisterEntity(new ArchiveRowTypeInfo(EntityName, EntityName, false));
            RegisterEntity(new ArchiveRowTypeInfo(HideConflictEntity, "[SR_HIDE_CONFLICT]", true));
        }

        public override bool SetRestriction(params ArchiveRestrictionInfo[] restrictions)
        {
            // Both special restrictions leave the array before the base sees it, e.g. [projectId,
            // startTimeInformation, endTimeInformation] reaches the base as [projectId].
            _startTimeInformation = ArchiveRestrictionInfo.ExtractAndDropRestriction(ProjectMemberAssociateProvider.StartTimeInformation, ref restrictions);
            _endTimeInformation = ArchiveRestrictionInfo.ExtractAndDropRestriction(ProjectMemberAssociateProvider.EndTimeInformation, ref restrictions);

            return base.SetRestriction(restrictions);
        }

        public override void InnerMapFields()
        {
            // The project member id is the row id. projectId is returned through its column, while
            // the other fields are added directly because the populate and conflict steps read
            // them by field.
            MapIdField(_projectMember.ProjectmemberId);

            MapSimpleReturnField(_projectMember.ProjectId, _colProjectId);
                RootQuery.Query.ReturnFields.Add(_contact.Name,
                _contact.Department,
                _contact.ContactId,
                _person.Firstname,
                _person.MiddleName,
                _person.Lastname,
                _person.PersonId,
                _function.PMembTypeId,
                _function.Name,
                _associate.AssociateId);

            base.InnerMapFields();
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            base.SetDesiredEntities(entities);
            if (entities.Contains(HideConflictEntity))
            {
                this.hideConflict = true;
            }
        }

        public override void PostProcessQuery()
        {
            // The inner joins keep only members that have a contact, a person, and an associate
            // for that person. The member type uses a left outer join, so members without a type
            // still appear.
            RootQuery.Query.JoinRestriction.InnerJoin(_projectMember.ContactId.Equal(_contact.ContactId));
            RootQuery.Query.JoinRestriction.InnerJoin(_projectMember.PersonId.Equal(_person.PersonId));
            RootQuery.Query.JoinRestriction.InnerJoin(_projectMember.PersonId.Equal(_associate.PersonId));
            RootQuery.Query.JoinRestriction.LeftOuterJoin(_projectMember.MtypeIdx.Equal(_function.PMembTypeId));
            base.PostProcessQuery();
        }


        protected override void InnerPopulateRowFromReader(SoDataReader reader, ArchiveRow row)
        {
            // Each display column is built only when it is requested for output.
            if (WantColumnForOutput(_colNameAndDepartment))
            {
                AddDbInfo(row.AddOverlappingColumn(_colNameAndDepartment.Name, GetNameAndDepartment(reader)),
                    -2);
            }

            if (WantColumnForOutput(_colFunction))
            {
                row.AddOverlappingColumn(_colFunction.Name, reader.GetString(_function.Name));
            }

            if (WantColumnForOutput(_colFullName))
            {
                AddDbInfo(row.AddOverlappingColumn(_colFullName.Name, GetFullName(reader, row, false)),
                    -1);
            }

            // The link always uses the associate id, e.g. associate 7 gives
            // nav=projectmemberassociate&associate_id=7.
            row.AddLinkHint("nav=projectmemberassociate&associate_id=" + reader.GetInt32(_associate.AssociateId));

            base.InnerPopulateRowFromReader(reader, row);
        }

        /// <summary>
        /// Formats the display name from first, middle and last name through PersonNameFormatter
        /// and attaches a tooltip hint keyed on person_id.
        /// </summary>
        private ArchiveColumnData GetFullName(SoDataReader reader, ArchiveRow row, bool wantNavLinks)
        {
            string firstname = reader.GetString(_person.Firstname);
            string middlename = reader.GetString(_person.MiddleName);
            string lastname = reader.GetString(_person.Lastname);
            return new ArchiveColumnData(PersonNameFormatter.GetFullName(firstname,middlename,lastname),
                TooltipProvider.MakeTooltipHint("person_id", reader.GetInt32(_person.PersonId)));
        }
        private ArchiveColumnData GetNameAndDepartment(SoDataReader reader)
        {
            return PersonContactExtenderHelper.GetNameAndDepartment(reader, _contact, false);
        }

        protected override void PostProcessRow(SoDataReader _reader, ArchiveRow row)
        {
            // Base row processing runs first; the status column is added afterwards, and only when
            // it is requested.
            base.PostProcessRow(_reader, row);

            if (WantColumnForOutput(_colStatus))
            {
                if (hideConflict)
                {
                    ArchiveColumnData archiveColumnData = new ArchiveColumnData("", "");
                    row.AddOverlappingColumn(ColumnStatus, archiveColumnData);
                }
                else
                {
                    ConflictDetector.ConflictTime conflictTime = null;
                    // Both time restrictions are needed; with either missing, conflictTime stays
                    // null and the row gets no status column.
                    if (this._startTimeInformation != null && this._endTimeInformation != null)
                    {
                        // The first value of each restriction becomes the start and end of the
                        // span checked for conflicts.
                        conflictTime = new ConflictDetector.ConflictTime(_startTimeInformation.GetDateTimeValue(0), _endTimeInformation.GetDateTimeValue(0));
                    }

                    if (conflictTime != null)
                    {
                        int associateId = _reader.GetInt32(_associate.AssociateId);

                        // One associate and one time span are passed, so the single list of
                        // interest sits at [0, 0].
                        List<int> list = ConflictDetector.GetConflicts(0, 0, new int[]
                        {
                            associateId
                        }, new ConflictDetector.ConflictTime[]
                        {
                            conflictTime
                        })[0, 0];

                        if (!CollectionOps.IsNullOrEmpty(list))
                        {
                            // Each conflicting appointment id becomes conflict_id=<id>, and the
                            // parts go to ParameterBuilder.Format with '&' to build the tooltip;
                            // SetRawValue keeps the id array itself.
                            string queryString = ParameterBuilder.Format("&", CollectionOps.ConvertToArray(list, (int conflictAppntId) => "conflict_id=" + conflictAppntId));
                            ArchiveColumnData archiveColumnData = new ArchiveColumnData("[SR_CONFLICT]", TooltipProvider.MakeTooltipHint(queryString));
                            archiveColumnData.SetRawValue(list.ToArray());
                            row.AddOverlappingColumn(ColumnStatus, archiveColumnData);
                        }
                        else
                        {
                            // No conflicts gives the same empty status cell as the hideConflict
                            // case.
                            ArchiveColumnData archiveColumnData = new ArchiveColumnData("", "");
                            row.AddOverlappingColumn(ColumnStatus, archiveColumnData);
                        }
                    }
                }
            }
        }

    }
}
