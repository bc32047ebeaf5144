using System;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.ArchiveLists.Aggregation;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Archives
{
    /// <summary>
    /// The archive, find, free-text and preview jobs in local mode, behind the licence check, over contacts the test makes
    /// through the contact agent (with a word of this run in their names).
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ArchiveJobTests
    {
        public ArchiveJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        static int AddContact(string name)
        {
            IContactAgent agent = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = agent.CreateDefaultContactEntity();
            contact.Name = name;
            return agent.SaveContactEntity(contact).ContactId;
        }

        [Fact]
        public void ArchiveFindFreeTextAndPreviewListTheTestsContacts()
        {
            // The user's role may administer (the free-text index build asks it): the right and its link to the role.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                new MySqlCommand("DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = 10200; DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = 10200; " +
                    "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (10200, 'admin-all'); " +
                    "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (10200, 10200, 10200)", connection).ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10200, "archivejob");
            string word = "arc" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int first = AddContact(word + " One");
            int second = AddContact(word + " Two");

            // The contact archive: both contacts with the asked columns, restricted to their keys.
            ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FindContactProviderConstants.ProviderName,
                new[] { "contactId", "name" }, new[] { new ArchiveOrderByInfo("name") }, new[] { new ArchiveRestrictionInfo("contactId", "oneOf", first, second) },
                null, 0, 10);
            Assert.Equal(new[] { first, second }, rows.Select(r => r.PrimaryKey));
            Assert.Equal(word + " Two", rows[1].ColumnData["name"].DisplayValue);

            // The dynamic list left-joins the persons (':'): the two contacts have none and are listed all the same.
            rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(DotSyntaxProvider.ProviderName,
                new[] { "contact.contact_id", "contact:(person->contact_id).lastname" }, null,
                new[] { new ArchiveRestrictionInfo("contact.contact_id", "oneOf", first, second) }, null, 0, 10);
            Assert.Equal(new[] { first, second }, rows.Select(r => r.PrimaryKey).OrderBy(id => id));

            // Find by the whole name finds the one.
            FindResults found = ClassFactory.Create<IFindAgent>().FindFromRestrictionsColumns(new[] { new ArchiveRestrictionInfo("name", "is", word + " One") },
                FindContactProviderConstants.ProviderName, new[] { "contactId", "name" }, 10, 0);
            Assert.Equal(first, Assert.Single(found.ArchiveRows).PrimaryKey);

            // Free text finds both once the index is built.
            ClassFactory.Create<IFreeTextAgent>().RegenerateIndex(false);
            rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FreetextContactResultProvider.ProviderName,
                new[] { "name" }, null, new[] { new ArchiveRestrictionInfo("searchwords", "is", word) }, null, 0, 10);
            Assert.Equal(new[] { first, second }, rows.Select(r => r.PrimaryKey).OrderBy(id => id));

            // A preview of the first.
            Assert.Contains(word + " One", ClassFactory.Create<IPreviewsAgent>().GetPreview("{contact_id=" + first + "}"));
        }

        [Fact]
        public void FindProjectListsAProjectWithoutAppointmentsUnderAnAppointmentColumn()
        {
            BehindTheLicenceCheck.SignIn(10201, "archivejobproject", "project", "project-cal");
            IProjectAgent projects = ClassFactory.Create<IProjectAgent>();
            ProjectEntity project = projects.CreateDefaultProjectEntity();
            project.Name = "arc" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int id = projects.SaveProjectEntity(project).ProjectId;

            // The project has no appointment; asking an appointment column keeps it in the list, with that column empty.
            ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FindProjectProviderConstants.ProviderName,
                new[] { "projectId", "name", "appointment/endDate" }, null, new[] { new ArchiveRestrictionInfo("projectId", "=", id.ToString()) }, null, 0, 10);
            Assert.Equal(project.Name, Assert.Single(rows).ColumnData["name"].DisplayValue);
        }

        static void Sql(string sql, int sale = 0)
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                var command = new MySqlCommand(sql, connection);
                command.Parameters.AddWithValue("@sale", sale);
                command.ExecuteNonQuery();
            }
        }

        [Fact]
        public void QuoteLinesAreReadOnlyOnlyOnVersionsThatAreNotDrafts()
        {
            BehindTheLicenceCheck.SignIn(10245, "archivejobquote", "sale", "sale-cal");
            ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
            SaleEntity sale = sales.CreateDefaultSaleEntity();
            sale.Contact = new Contact { ContactId = AddContact("arc quote") };
            sale.Heading = "arc quote";
            // Two quotes of the sale, one line each: the first quote's version is sent (6), the second's a draft (1).
            Sql("DELETE FROM QUOTE WHERE QUOTE_ID IN (10245, 10246); DELETE FROM QUOTEVERSION WHERE QUOTEVERSION_ID IN (10245, 10246); " +
                "DELETE FROM QUOTEALTERNATIVE WHERE QUOTEALTERNATIVE_ID IN (10245, 10246); DELETE FROM QUOTELINE WHERE QUOTELINE_ID IN (10245, 10246); " +
                "INSERT INTO QUOTE (QUOTE_ID, SALEID) VALUES (10245, @sale), (10246, @sale); " +
                "INSERT INTO QUOTEVERSION (QUOTEVERSION_ID, QUOTEID, STATE) VALUES (10245, 10245, 6), (10246, 10246, 1); " +
                "INSERT INTO QUOTEALTERNATIVE (QUOTEALTERNATIVE_ID, QUOTEVERSIONID) VALUES (10245, 10245), (10246, 10246); " +
                "INSERT INTO QUOTELINE (QUOTELINE_ID, QUOTEALTERNATIVEID) VALUES (10245, 10245), (10246, 10246)", sales.SaveSaleEntity(sale).SaleId);

            // Only the line on the sent version is read-only for not being a draft.
            var lines = new QuoteLineProvider();
            lines.SetDesiredColumns("quoteLineId");
            lines.SetRestriction(new ArchiveRestrictionInfo("quoteLineId", "oneOf", 10245, 10246));
            lines.SetOrderBy(new[] { new ArchiveOrderByInfo("quoteLineId") });
            lines.SetPagingInfo(10, 0);
            Assert.Equal(new[] { true, false }, lines.GetRows("").Select(r => r.RowRight?.Reason == "[SR_QUOTE_NOTDRAFT]"));
        }

        [Fact]
        public void ProjectGuideListsShowTheSuggestionsTextColumns()
        {
            BehindTheLicenceCheck.SignIn(10246, "archivejobguide", "project", "project-cal");
            // A project type with one stage that suggests an appointment and a document, and a project of that type.
            Sql("DELETE FROM PROJTYPE WHERE PROJTYPE_ID = 10246; DELETE FROM PROJSTATUS WHERE PROJSTATUS_ID = 10246; " +
                "DELETE FROM PROJECTTYPESTATUSLINK WHERE PROJECTTYPESTATUSLINK_ID = 10246; DELETE FROM SUGGESTEDAPPOINTMENT WHERE SUGGESTEDAPPOINTMENT_ID = 10246; " +
                "DELETE FROM SUGGESTEDDOCUMENT WHERE SUGGESTEDDOCUMENT_ID = 10246; DELETE FROM PROJECT WHERE PROJECT_ID = 10246; " +
                "INSERT INTO PROJTYPE (PROJTYPE_ID, NAME, HASGUIDE) VALUES (10246, 'arc guide', 1); INSERT INTO PROJSTATUS (PROJSTATUS_ID, NAME) VALUES (10246, 'arc stage'); " +
                "INSERT INTO PROJECTTYPESTATUSLINK (PROJECTTYPESTATUSLINK_ID, PROJTYPE_ID, PROJSTATUS_ID) VALUES (10246, 10246, 10246); " +
                "INSERT INTO SUGGESTEDAPPOINTMENT (SUGGESTEDAPPOINTMENT_ID, NAME, PROJECTTYPESTATUSLINKID) VALUES (10246, 'arc meeting', 10246); " +
                "INSERT INTO SUGGESTEDDOCUMENT (SUGGESTEDDOCUMENT_ID, NAME, PROJECTTYPESTATUSLINKID) VALUES (10246, 'arc letter', 10246); " +
                "INSERT INTO PROJECT (PROJECT_ID, NAME, TYPE_IDX, STATUS_IDX, ASSOCIATE_ID) VALUES (10246, 'arc guided', 10246, 10246, 10246)");

            // Each list gives the suggestion, not yet carried out, under its text column alone and with an empty instance text alone.
            foreach (var (provider, entity, text) in new[] { (ProjectGuideAppointmentProvider.ProviderName, ProjectGuideAppointmentProvider.SuggestedEntityName, "arc meeting"),
                (ProjectGuideDocumentProvider.ProviderName, ProjectGuideDocumentProvider.SuggestedEntityName, "arc letter") })
            {
                string Column(string column) => Assert.Single(ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(provider, new[] { column }, null,
                    new[] { new ArchiveRestrictionInfo("projectId", "=", "10246") }, new[] { entity }, 0, 10)).ColumnData[column].DisplayValue;
                Assert.Equal(text, Column("text"));
                Assert.Equal("", Column("instanceItemText"));
            }
        }

        [Fact]
        public void MailingsListTheDeletedMailingUnderAllAndByDefault()
        {
            BehindTheLicenceCheck.SignIn(10200, "archivejob");
            // A live mailing and a deleted one (status 8), as the mailing module leaves them.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                new MySqlCommand("DELETE FROM S_SHIPMENT WHERE ID IN (10200, 10201); INSERT INTO S_SHIPMENT (ID, DESCRIPTION, STATUS, REGISTERED_ASSOCIATE_ID) " +
                    "VALUES (10200, 'arc live', 1, 10200), (10201, 'arc deleted', 8, 10200)", connection).ExecuteNonQuery();
            }

            // The "all" row type, and no row type named (the list's default), give both, each as its row type.
            foreach (string[] entities in new[] { new[] { MailingsProviderBaseConstants.RowTypeAll }, null })
            {
                ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(MailingsProviderBaseConstants.ProviderName,
                    new[] { "mailingId" }, null, new[] { new ArchiveRestrictionInfo("mailingId", "oneOf", 10200, 10201) }, entities, 0, 10);
                Assert.Equal(new[] { (10200, "mailing"), (10201, "deletedMailing") }, rows.Select(r => (r.PrimaryKey, r.EntityName)).OrderBy(r => r.Item1));
            }
        }

        [Fact]
        public void StoredSearchGroupsAreSavedAndOneDeletedAlone()
        {
            BehindTheLicenceCheck.SignIn(10200, "archivejob");
            string word = "grp" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // A stored contact search of this run (the GUI name after "|"): its main criteria and two more groups.
            string provider = "FindContact|" + word, key = "associate=10200";
            IFindAgent find = ClassFactory.Create<IFindAgent>();
            find.SaveRestrictions("Criteria", provider, key, new[] { new ArchiveRestrictionInfo("name", "begins", word) });
            foreach (short rank in new short[] { 1, 2 })
                find.SaveRestrictionGroup("Criteria", provider, key, new ArchiveRestrictionGroup("Group " + rank, rank)
                    { Description = "", Restrictions = new[] { new ArchiveRestrictionInfo("name", "begins", word + rank) } }, "");

            // Deleting the last group leaves the main group and the first, with its criterion.
            find.DeleteRestrictionGroup("Criteria", provider, key, 2, "");
            ArchiveRestrictionGroup[] groups = find.GetRestrictionGroups("Criteria", provider, key, "");
            Assert.Equal(new short[] { 0, 1 }, groups.Select(g => g.Rank));
            Assert.Equal(word + "1", Assert.Single(groups[1].Restrictions).Values[0]);

            // A group put in front of them (rank -1) is stored first; the main group and the first move up behind it.
            var front = new ArchiveRestrictionGroup("Front", -1) { Description = "", Restrictions = new[] { new ArchiveRestrictionInfo("name", "begins", word + "0") } };
            groups = find.SaveRestrictionGroups("Criteria", provider, key, new[] { front }.Concat(groups).ToArray(), "");
            Assert.Equal(new[] { (0, word + "0"), (1, word), (2, word + "1") }, groups.Select(g => ((int)g.Rank, Assert.Single(g.Restrictions).Values[0])));
        }

        [Fact]
        public void DroppingARestrictionGivenTwiceDropsBoth()
        {
            // Both restrictions on the name are returned, and neither is left to count or process.
            var helper = new RestrictionHelper();
            helper.AddRestrictions(new[] { new ArchiveRestrictionInfo("name", "begins", "a"), new ArchiveRestrictionInfo("name", "begins", "b") }, new[] { "name" });
            Assert.Equal(2, helper.GetAndDropRestrictions("name").Count);
            Assert.Equal((false, 0), (helper.HasRestriction("name"), helper.Count));
        }

        // Ticket rows as a list gives them: the first has no tags, the second two, the third one of those.
        class TaggedRows : InMemoryProviderBase<ArchiveRow>
        {
            protected override bool BaseClassShouldFilterColumns => false;
            protected override bool BaseClassShouldFilterEntities => false;
            protected override bool BaseClassShouldPage => false;
            protected override bool BaseClassShouldSort => false;
            protected override List<ArchiveRow> GetResultData() => new[] { (1, null), (2, new[] { 7, 8 }), (3, new[] { 7 }) }.Select(t =>
            {
                var row = new ArchiveRow("ticket", t.Item1);
                row.AddOverlappingIntColumn("id", t.Item1);
                if (t.Item2 != null)
                    row.AddOverlappingColumn("tags", CultureDataFormatter.EncodeIntArr(t.Item2)).RawValue = t.Item2;
                return row;
            }).ToList();
        }

        [Fact]
        public void GroupingByTagsGroupsEachTagAfterARowWithoutTags()
        {
            // One group per tag (tag 7 holds two tickets, tag 8 one) after the group of the ticket without tags.
            var grouped = new AggregationProvider2(new TaggedRows());
            grouped.SetDesiredColumns("GroupBy(tags):Footer", "Count(id)");
            grouped.SetPagingInfo(100, 0);
            Assert.Equal(new object[] { 1, 2, 1 }, grouped.GetRows("").Where(r => r.RowType.StartsWith(AggregationLevel.FooterRowType))
                .Select(r => r.ColumnData["Count(id)"].RawValue));
        }

        // A contact list that shows, beside each contact, the contacts it is the source of a relation to.
        class SourceRelationRoot : ContactContactExtender
        {
            public SourceRelationRoot() : base(ContactExtenderBase.Features.None)
            {
                AddAndInitializeExtensionProvider(new ContactSourceRelationExtender(ContactExtenderBase.Features.None), "related", string.Empty);
            }
        }

        class SourceRelationContacts : TypedQueryProviderBase<ArchiveRow, SourceRelationRoot>
        {
            public SourceRelationContacts() : base(new ArchiveRowTypeInfo("contact", "[SR_COMMON_CONTACT]", false), new SourceRelationRoot()) { }
        }

        [Fact]
        public void TheSourceRelationExtenderShowsTheRelatedContact()
        {
            BehindTheLicenceCheck.SignIn(10240, "archivejobrelation", "relation", "relation-cal");
            string word = "rel" + Guid.NewGuid().ToString("N").Substring(0, 12);
            int source = AddContact(word + " One"), destination = AddContact(word + " Two");
            IListAgent lists = ClassFactory.Create<IListAgent>();
            RelationDefinitionEntity definition = lists.CreateDefaultRelationDefinitionEntity();
            definition.Name = word;
            definition.PassiveText = word;
            definition.Source = definition.Destination = RelationTarget.Contact;
            definition = lists.SaveRelationDefinitionEntity(definition);
            IRelationAgent relations = ClassFactory.Create<IRelationAgent>();
            ContactRelationEntity relation = relations.CreateDefaultContactRelationEntity();
            relation.SourceContactId = source;
            relation.DestinationContactId = destination;
            relation.RelationDefinitionId = definition.ReldefId;
            relations.SaveContactRelation(relation);

            // The first contact's row names the second, the destination of its relation.
            var contacts = new SourceRelationContacts();
            contacts.SetDesiredColumns("contactId", "related/name");
            contacts.SetRestriction(new ArchiveRestrictionInfo("contactId", "=", source.ToString()));
            contacts.SetPagingInfo(10, 0);
            Assert.Equal(word + " Two", Assert.Single(contacts.GetRows("")).ColumnData["related/name"].DisplayValue);
        }
    }
}
