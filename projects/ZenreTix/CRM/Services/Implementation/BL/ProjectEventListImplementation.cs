/*
 * Builds project-event searches and turns them into ProjectEvent arrays through
 * ProjectEventImplementation.PopulateFromRDB. One path looks up given ids and joins the current
 * principal's membership. The other filters by audience-visibility rules for a person and keeps
 * only upcoming events. GetMyProjectEvents routes the current principal's person id into that
 * second path.
 */
using System;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    class ProjectEventListImplementation
    {
        public static ProjectEvent[] GetProjectEventList(int[] projectEventIds)
        {
            // A null or empty id array returns an empty array without building or running a query.
            if (CollectionOps.IsNullOrEmpty(projectEventIds))
            {
                return new ProjectEvent[0];
            }

            Argument[] projectEventIdArguments = Argument.ToArgumentArray(projectEventIds);

            var customSearch = new ProjectEventList.CustomSearch();

            // A left outer join keeps projects the current principal is not a member of. For
            // those, the membership columns come back null instead of the row being dropped.
            customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTable.ProjectId.Equal(customSearch.ProjectMemberTable.ProjectId),
                                                       customSearch.ProjectMemberTable.PersonId.Equal(S.Parameter(SoContext.CurrentPrincipal.PersonId)));
            // The given ids are matched against the project table's ProjectId column.
            customSearch.Restriction = customSearch.ProjectTable.ProjectId.In(projectEventIdArguments);
            return ProjectEventImplementation.PopulateFromRDB(customSearch);
        }

        public static ProjectEvent[] GetMyProjectEvents()
        {
            return GetProjectEventsOnPerson(SoContext.CurrentPrincipal.PersonId);
        }

        public static ProjectEvent[] GetProjectEventsOnPerson(int personId)
        {
            // Three visibility table objects are fetched, one for each rule below. Each is joined
            // on its own conditions and tested separately in the restriction.
            AudienceVisibilityTableInfo projectAudienceVisibilityTable = TablesInfo.GetAudienceVisibilityTableInfo();
            AudienceVisibilityTableInfo eventAudienceVisibilityTable = TablesInfo.GetAudienceVisibilityTableInfo();
            AudienceVisibilityTableInfo categoriesAudienceVisibilityTable = TablesInfo.GetAudienceVisibilityTableInfo();
            CategoryTableInfo categoryTable = TablesInfo.GetCategoryTableInfo();
            ContactTableInfo contactTable = TablesInfo.GetContactTableInfo();
            PersonInterestTableInfo personInterestTable = TablesInfo.GetPersonInterestTableInfo();
            ProjectMemberTableInfo projectMemberTable = TablesInfo.GetProjectMemberTableInfo();
            PersIntTableInfo persIntTable = TablesInfo.GetPersIntTableInfo();
            TablesInfo.GetContactTableInfo();
            PersonTableInfo personTable = TablesInfo.GetPersonTableInfo();

            var customSearch = new ProjectEventList.CustomSearch();
            customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTable.ProjectId.Equal(customSearch.ProjectMemberTable.ProjectId),
                                                       customSearch.ProjectMemberTable.PersonId.Equal(S.Parameter(personId)));
            // First rule: take the enabled visibility rows for this project whose controlling
            // table is the category table number. Follow them through category to contact to a
            // person row with this person id. The person column is non-null only when the person's
            // contact carries a controlling category.
            customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTable.ProjectId.Equal(projectAudienceVisibilityTable.SourceRecord),
                                                       (projectAudienceVisibilityTable.ControllingTable.Equal(S.Parameter(customSearch.CategoryTableNumber)))
                                                       .And(projectAudienceVisibilityTable.ConstraintEnabled.Equal(S.Parameter(1))));
            customSearch.JoinRestriction.LeftOuterJoin(projectAudienceVisibilityTable.ControllingRecord.Equal(categoryTable.CategoryId));
            customSearch.JoinRestriction.LeftOuterJoin(categoryTable.CategoryId.Equal(contactTable.CategoryIdx));
            customSearch.JoinRestriction.LeftOuterJoin(contactTable.ContactId.Equal(personTable.ContactId), personTable.PersonId.Equal(S.Parameter(personId)));

            // Second rule: take the enabled rows controlled by the person-interest table. They
            // match only interest rows belonging to this person.
            customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTable.ProjectId.Equal(eventAudienceVisibilityTable.SourceRecord),
                                                       (eventAudienceVisibilityTable.ControllingTable.Equal(S.Parameter(persIntTable.Definition.TableNumber)))
                                                       .And(eventAudienceVisibilityTable.ConstraintEnabled.Equal(S.Parameter(1))));
            customSearch.JoinRestriction.LeftOuterJoin(eventAudienceVisibilityTable.ControllingRecord.Equal(personInterestTable.PinterestIdx),
                                                       personInterestTable.PersonId.Equal(S.Parameter(personId)));

            // Third rule: take the enabled rows whose controlling table is ProjectTableNumber.
            // They match only project-member rows for this person on the controlling project.
            customSearch.JoinRestriction.LeftOuterJoin(customSearch.ProjectTable.ProjectId.Equal(categoriesAudienceVisibilityTable.SourceRecord),
                                                       (categoriesAudienceVisibilityTable.ControllingTable.Equal(S.Parameter(customSearch.ProjectTableNumber)))
                                                       .And(categoriesAudienceVisibilityTable.ConstraintEnabled.Equal(S.Parameter(1))));
            customSearch.JoinRestriction.LeftOuterJoin(categoriesAudienceVisibilityTable.ControllingRecord.Equal(projectMemberTable.ProjectId),
                                                       projectMemberTable.PersonId.Equal(S.Parameter(personId)));

            // Each rule passes when no visibility row applies or the person matches it; all three
            // rules must pass.
            customSearch.Restriction = projectAudienceVisibilityTable.AudienceVisibilityId.IsNull()
                                          .Or(personTable.PersonId.IsNotNull());
            customSearch.Restriction = customSearch.Restriction.And(eventAudienceVisibilityTable.AudienceVisibilityId.IsNull().Or(personInterestTable.PersoninterestId.IsNotNull()));
            customSearch.Restriction = customSearch.Restriction.And(categoriesAudienceVisibilityTable.AudienceVisibilityId.IsNull().Or(projectMemberTable.ProjectmemberId.IsNotNull()));

            // The cutoff is yesterday at midnight and the test is strict. Run on day D, an event
            // on D-1 at 10:00 is kept, while one at exactly D-1 00:00 or earlier is dropped.
            customSearch.Restriction = customSearch.Restriction
                                          .And(customSearch.ExternalEventTable.EventDate.GreaterThan(S.Parameter(DateTime.Today.AddDays(-1))));
            return ProjectEventImplementation.PopulateFromRDB(customSearch);
        }
    }
}
