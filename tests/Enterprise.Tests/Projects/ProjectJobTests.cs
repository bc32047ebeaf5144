using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Projects
{
    /// <summary>The project job in local mode, behind the licence check: a project with a person as its member.</summary>
    [Collection(NetServerSetup.Collection)]
    public class ProjectJobTests
    {
        public ProjectJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void ProjectWithAMemberIsSavedAndReadBack()
        {
            // The project module's licences as their check grants them (ProjectSentry refuses a project without them).
            BehindTheLicenceCheck.SignIn(9901, "projectjob", "project", "project-cal");
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Haugen Elektro AS", "Kari", "Haugen");
            IProjectAgent projects = ClassFactory.Create<IProjectAgent>();

            ProjectEntity project = projects.CreateDefaultProjectEntity();
            project.Name = "Nytt lager";
            project.ProjectMembers = new[] { new ProjectMember { PersonId = person.PersonId, ContactId = contact.ContactId } };
            project = projects.SaveProjectEntity(project);

            ProjectEntity read = projects.GetProjectEntity(project.ProjectId);
            ProjectMember member = Assert.Single(read.ProjectMembers);
            Assert.Equal(("Nytt lager", person.PersonId, contact.ContactId, project.ProjectId), (read.Name, member.PersonId, member.ContactId, member.ProjectId));
        }
    }
}
