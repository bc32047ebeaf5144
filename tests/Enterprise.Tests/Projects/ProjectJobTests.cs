/*
 * Saves a project with one member through the project agent after signing in with project
 * licences, then reads it back and checks the member's ids. It then writes rows straight into the
 * database to test the project's event: a contact-table event row sharing the project's id must
 * not be taken as the project's event, and an audience-visibility row tied to an interest must
 * hide the event from a member. The Sql helper runs those statements on its own connection, with
 * table numbers looked up by table name. The cleanup at the end runs only if every assertion
 * before it passed.
 */
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Projects
{
    /// <summary>The project job in local mode, behind the licence check: a project with a person as its member.</summary>
    [Collection(NetServerSetup.Collection)]
    public class ProjectJobTests
    {
        public ProjectJobTests()
        {
            // Reads the shared provider only for its side effect; the value itself is discarded.
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void ProjectWithAMemberIsSavedAndReadBack()
        {
            // The project module's licences as their check grants them (ProjectSentry refuses a project without them).
            BehindTheLicenceCheck.SignIn(9901, "projectjob", "project", "project-cal");
            // The member below needs both a person and that person's contact, so both come from
            // one saved contact.
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Haugen Elektro AS", "Kari", "Haugen");
            IProjectAgent projects = ClassFactory.Create<IProjectAgent>();

            ProjectEntity project = projects.CreateDefaultProjectEntity();
            project.Name = "Nytt lager";
            project.ProjectMembers = new[] { new ProjectMember { PersonId = person.PersonId, ContactId = contact.ContactId } };
            // The saved entity replaces the local one because only it carries the ProjectId used
            // by every later step.
            project = projects.SaveProjectEntity(project);

            ProjectEntity read = projects.GetProjectEntity(project.ProjectId);
            ProjectMember member = Assert.Single(read.ProjectMembers);
            // Comparing one tuple checks all four values in a single assertion; the member's
            // ProjectId must have been filled in by the save.
            Assert.Equal(("Nytt lager", person.PersonId, contact.ContactId, project.ProjectId), (read.Name, member.PersonId, member.ContactId, member.ProjectId));

            // An event of another table's record with the project's id is left alone when the project's event is saved.
            Sql("DELETE FROM EXTERNALEVENT WHERE EXTERNALEVENT_ID = 9901; " +
                "INSERT INTO EXTERNALEVENT (EXTERNALEVENT_ID, PARENTTABLE, PARENTRECORD, EVENTDATE) VALUES (9901, @contactTable, @project, '2030-01-01')", project.ProjectId);
            // Row 9901 was deleted before being inserted, so the setup can run again after a
            // failed run without a key clash.
            ProjectEventEntity projectEvent = projects.CreateDefaultProjectEventEntity();
            projectEvent.ProjectId = project.ProjectId;
            projectEvent.EventDate = System.DateTime.Today.AddDays(30);
            projectEvent.Enabled = true;
            projectEvent.IsVisibleForMembers = true;
            projectEvent.VisibleForCategories = new MDOListItem[0];
            projectEvent.VisibleForPersonInterests = new MDOListItem[0];
            projectEvent = projects.SaveProjectEventEntity(projectEvent);
            // The saved event must get a new id rather than reuse row 9901, whose parent record
            // number equals the project id but whose parent table is the contact table.
            Assert.NotEqual(9901, projectEvent.Id);
            Assert.Equal(project.ProjectId, projects.GetProjectEventEntityFromProjectId(project.ProjectId).ProjectId);

            // The event shown to its member; once it is also only for an interest the member lacks (a visibility row of the
            // interest list), no longer.
            Sql("UPDATE PROJECT SET EVENT_ID = @event WHERE PROJECT_ID = @project", project.ProjectId, projectEvent.Id);
            // This check runs after the UPDATE, which links the project to the event through
            // EVENT_ID.
            Assert.Contains(projects.GetProjectEventsOnPerson(person.PersonId), e => e.ProjectId == project.ProjectId);
            Sql("DELETE FROM AUDIENCEVISIBILITY WHERE AUDIENCEVISIBILITY_ID = 9901; INSERT INTO AUDIENCEVISIBILITY " +
                "(AUDIENCEVISIBILITY_ID, SOURCETABLE, SOURCERECORD, CONTROLLINGTABLE, CONTROLLINGRECORD, CONSTRAINTENABLED) VALUES (9901, @projectTable, @project, @interestTable, 9901, 1)", project.ProjectId);
            // The visibility row makes the project's event depend on interest record 9901 of the
            // interest table, so the member's event list must now leave it out.
            Assert.DoesNotContain(projects.GetProjectEventsOnPerson(person.PersonId), e => e.ProjectId == project.ProjectId);
            // Both fixed-id rows are removed so the next run starts from the same state.
            Sql("DELETE FROM EXTERNALEVENT WHERE EXTERNALEVENT_ID = 9901; DELETE FROM AUDIENCEVISIBILITY WHERE AUDIENCEVISIBILITY_ID = 9901", project.ProjectId);
        }

        /// <summary>
        /// Binds all five parameters on every call, whether or not the statement uses them; eventId
        /// defaults to 0 because only the UPDATE needs it.
        /// </summary>
        static void Sql(string sql, int projectId, int eventId = 0)
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand(sql, connection))
            {
                // Table numbers are looked up by table name at run time rather than written into
                // the SQL.
                command.Parameters.AddWithValue("@contactTable", QuadaDor.GetCurrent().Dictionary["contact"].TableNumber);
                command.Parameters.AddWithValue("@projectTable", QuadaDor.GetCurrent().Dictionary["project"].TableNumber);
                command.Parameters.AddWithValue("@interestTable", QuadaDor.GetCurrent().Dictionary["persint"].TableNumber);
                command.Parameters.AddWithValue("@project", projectId);
                command.Parameters.AddWithValue("@event", eventId);
                connection.Open();
                // Several semicolon-separated statements run in this one call, so each delete and
                // its insert happen together.
                command.ExecuteNonQuery();
            }
        }
    }
}
