using System;
using System.Linq;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Selections
{
    /// <summary>The selections job in local mode, behind the licence check: a static and a dynamic selection of contacts.</summary>
    [Collection(NetServerSetup.Collection)]
    public class SelectionJobTests
    {
        public SelectionJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        // A static selection with the contact's person as member, and a dynamic one whose criterion (the contact's name) finds it.
        [Fact]
        public void StaticSelectionKeepsItsMemberAndDynamicSelectionFindsIt()
        {
            BehindTheLicenceCheck.SignIn(10000, "selectionjob", "selection", "selection-cal");
            string name = "Utvalg " + Guid.NewGuid().ToString("N").Substring(0, 8);
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson(name, "Per", "Utvalg");
            ISelectionAgent selections = ClassFactory.Create<ISelectionAgent>();
            string[] Members(int selectionId) => selections.GetSelectionMembersArchiveRows(selectionId, "")
                .Select(r => r.ColumnData["contactId"].DisplayValue + "/" + r.ColumnData["personId"].DisplayValue).ToArray();
            string[] member = { $"[I:{contact.ContactId}]/[I:{person.PersonId}]" };

            SelectionEntity selection = selections.CreateSelectionEntity("contact");
            selection.Name = "Statisk utvalg";
            selection = selections.SaveSelectionEntity(selection);
            selections.AddContactSelectionMembers(selection.SelectionId, new[] { new ContactPersonId { ContactId = contact.ContactId, PersonId = person.PersonId } });

            SelectionEntity dynamic = selections.CreateSelectionEntity("contact");
            dynamic.Name = "Dynamisk utvalg";
            dynamic.SelectionType = SelectionType.Dynamic;
            dynamic = selections.SaveSelectionEntity(dynamic);
            selections.SetDynamicSelectionCriteria(dynamic.SelectionId, new[] { new ArchiveRestrictionInfo("name", "=", name) });

            Assert.Equal("Statisk utvalg", selections.GetSelectionEntity(selection.SelectionId).Name);
            Assert.Equal(member, Members(selection.SelectionId));
            Assert.Equal(member, Members(dynamic.SelectionId));

            // The dynamic selection's archive, which reads the stored criterion by the selection id, lists the contact too.
            ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns("ContactDynamicSelection", new[] { "contactId", "name" }, null,
                new[] { new ArchiveRestrictionInfo("selectionId", "=", dynamic.SelectionId.ToString()) }, null, 0, 10);
            Assert.Equal(new[] { name }, rows.Select(r => r.ColumnData["name"].DisplayValue));

            // Made unique by company, a selection with the company row and its person keeps the company (listed with its person).
            SelectionEntity unique = selections.CreateSelectionEntity("contact");
            unique.Name = "Unikt utvalg";
            unique = selections.SaveSelectionEntity(unique);
            selections.AddContactSelectionMembers(unique.SelectionId, new[] { new ContactPersonId { ContactId = contact.ContactId }, new ContactPersonId { ContactId = contact.ContactId, PersonId = person.PersonId } });
            unique = selections.GetSelectionEntity(unique.SelectionId);
            unique.CompanyUnique = true;
            selections.SaveSelectionEntity(unique);
            Assert.Equal(member, Members(unique.SelectionId));
        }

        // The favourite selections list narrowed by a member type given as a table name, as its extra info declares.
        [Fact]
        public void FavouriteSelectionsAreListedByTheMemberTypesTableName()
        {
            BehindTheLicenceCheck.SignIn(10000, "selectionjob", "selection", "selection-cal");
            ISelectionAgent selections = ClassFactory.Create<ISelectionAgent>();
            SelectionEntity selection = selections.CreateSelectionEntity("contact");
            selection.Name = "Favoritt " + Guid.NewGuid().ToString("N").Substring(0, 8);
            selection = selections.SaveSelectionEntity(selection);
            ClassFactory.Create<IFavouriteAgent>().AddFavourite("selection", selection.SelectionId, 10000, "");
            Assert.Contains(ClassFactory.Create<IMDOAgent>().GetList("SelectionFavourite", true, "membertype=contact", false), i => i.Id == selection.SelectionId);
        }
    }
}
