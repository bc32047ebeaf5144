/*
 * Checks, through IArchiveAgent, that archive providers answer all of their available columns for
 * rows that this test itself creates. The single test first seeds the rows. Some go straight in by
 * SQL (function right, document template, module licence) and the rest through the agents
 * (contacts, sale, appointment, document, project, relation, selection, stored search, report, ERP
 * connection, ticket and chat session). AskAll then lists each provider's columns and passes them
 * to Ask in groups of 40. Ask queries a group and splits any failing group in halves until single
 * columns remain, recording those in _failures. One assertion at the end reports everything, so a
 * single run shows every broken column.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.CustomerService.Ajax;
using ZenreTix.Data;
using ZenreTix.ErpSync;
using ZenreTix.ErpSync.Connector;
using ZenreTix.Factory;

namespace Enterprise.Tests.Archives
{
    /// <summary>
    /// Every list a client shows answers with the columns its column chooser offers: rows of each kind made through the
    /// agents, then each archive asked for every available column with its key column, under a restriction naming the
    /// test's row. Every column that fails or loses the row is collected, so one run shows all that is left.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class ArchiveColumnTests
    {
        /// <summary>
        /// Id is the primary key of every row inserted by SQL, the associate and role id signed in,
        /// and the owner of the favourite and the stored search. The setup deletes rows with this
        /// key before inserting them, so reruns start clean.
        /// </summary>
        const int Id = 11900;
        const string Database = "Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm";
        /// <summary>
        /// Holds one entry per column that failed on its own, plus one per provider with no
        /// columns. The final assertion groups them.
        /// </summary>
        readonly List<(string Archive, string Column, string Failure)> _failures = new List<(string, string, string)>();
        /// <summary>
        /// Set only after sign-in in the test, so Ask and AskAll must not run before that point.
        /// </summary>
        IArchiveAgent _archives;

        public ArchiveColumnTests()
        {
            // Reading Provider ensures the collection's shared server setup has run before the
            // test body starts.
            _ = NetServerSetup.Provider;
        }

        static object Sql(string sql, params (string Name, object Value)[] values)
        {
            using (var connection = new MySqlConnection(Database))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", Id);
                foreach (var (name, value) in values)
                    command.Parameters.AddWithValue(name, value);
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// A single equality restriction with the value passed as text. For example, Is("saleId",
        /// 42) gives saleId = "42".
        /// </summary>
        static ArchiveRestrictionInfo[] Is(string column, int value) => new[] { new ArchiveRestrictionInfo(column, "=", value.ToString()) };

        // The columns with the key, as the column chooser asks them; a group that fails or misses the row (of the entity and
        // id, where given) is asked again in halves, down to the one column whose failure is kept.
        void Ask(string provider, string key, string entity, int id, ArchiveRestrictionInfo[] restrictions, string[] columns)
        {
            string failure;
            try
            {
                // The key column goes first, ahead of the chosen columns, and at most 50 rows are
                // fetched from offset 0.
                ArchiveListItem[] rows = _archives.GetArchiveListByColumns(provider, new[] { key }.Concat(columns).ToArray(), null, restrictions, null, 0, 50);
                // A row counts as the test's row when its entity name matches (any entity if
                // entity is null) and its key equals id (any key if id is 0). On a miss, the
                // failure lists up to five of the rows returned, as "entity key".
                failure = rows.Any(r => (entity ?? r.EntityName) == r.EntityName && (id == 0 || r.PrimaryKey == id)) ? null
                    : "not " + entity + " " + id + " but [" + string.Join(", ", rows.Select(r => r.EntityName + " " + r.PrimaryKey).Take(5)) + "]";
            }
            catch (Exception e)
            {
                // Unwrapping to the innermost exception names the real cause rather than a
                // wrapper. The recorded text is the type name, the first message line and the
                // first stack line, with anything from "[" onward cut off.
                while (e.InnerException != null)
                    e = e.InnerException;
                failure = e.GetType().Name + ": " + e.Message.Split('\n')[0] + " @ " + (e.StackTrace ?? "").Split('\n')[0].Split('[')[0].Trim();
            }
            if (failure == null)
                return;
            // As an example, a group of 40 with one bad column is asked again as 20 and 20, then
            // 10 and 10, 5 and 5, 2 and 3, and so on. Only the single column that still fails is
            // recorded, because its partners pass in their own groups.
            if (columns.Length < 2)
                _failures.Add((provider, columns.FirstOrDefault(), failure));
            else
            {
                // With an odd count the second half is larger: 5 columns split into 2 and 3.
                Ask(provider, key, entity, id, restrictions, columns.Take(columns.Length / 2).ToArray());
                Ask(provider, key, entity, id, restrictions, columns.Skip(columns.Length / 2).ToArray());
            }
        }

        // Every available column but the get... pseudo-columns, in groups of 40.
        void AskAll(string provider, string key, string entity, int id, ArchiveRestrictionInfo[] restrictions)
        {
            // The key is removed here because Ask always puts it first. Names starting with "get"
            // are never asked.
            string[] columns = _archives.GetAvailableColumns(provider, "").Select(c => c.Name).Where(c => !c.StartsWith("get") && c != key).ToArray();
            // A provider that offers no columns is itself recorded as a failure, with an empty
            // column name.
            if (columns.Length == 0)
                _failures.Add((provider, "", "no columns"));
            // The columns are asked in batches of 40. For example, 95 columns give asks of 40, 40
            // and 15.
            for (int i = 0; i < columns.Length; i += 40)
                Ask(provider, key, entity, id, restrictions, columns.Skip(i).Take(40).ToArray());
        }

        [Fact]
        public void EveryArchiveAnswersEveryColumnWithTheTestsRows()
        {
            // The user's role may administer (relation definitions, chat topics), a document template and a module licence row
            // (which the ModuleLicense list shows; no module name that a check asks for), as the admin client leaves them.
            string templates = Path.Combine(NetServerSetup.Settings["ZenreTix:Documents:ArchivePath"], "Template");
            // The template file named by the DOCTMPL row below must exist under the archive path's
            // Template folder before a document can be made from it.
            Directory.CreateDirectory(templates);
            File.WriteAllText(Path.Combine(templates, "arccols.txt"), "Dear <name>");
            // The role link uses Id as both role id and right id. The template's record type is
            // bound as a short through @type.
            Sql("DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = @id; DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = @id; " +
                "DELETE FROM DOCTMPL WHERE DOCTMPL_ID = @id; DELETE FROM MODULELICENSE WHERE MODULELICENSE_ID = @id; " +
                "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (@id, 'admin-all'); " +
                "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (@id, @id, @id); " +
                "INSERT INTO DOCTMPL (DOCTMPL_ID, NAME, FILENAME, RECORD_TYPE) VALUES (@id, 'arccols', 'arccols.txt', @type); " +
                "INSERT INTO MODULELICENSE (MODULELICENSE_ID, MODULENAME, MODULEDESCRIPTION, TOOLTIP, LICENSETYPE, LICENSENUMBER, ALLOWEDASSOCSMASK, EXTRAFLAGS) " +
                "VALUES (@id, 'arccols', 'Archive columns', 'arccols', 1, 1, 1, 0)", ("@type", (short)DocTmplType.Document));
            // Signs in as Id with the listed module names. The agents below all act as this user.
            BehindTheLicenceCheck.SignIn(Id, "archivecols", "sale", "sale-cal", "project", "project-cal", "selection", "selection-cal", "relation", "relation-cal", "ej-mod-ticket", "chat");
            // Every Ask and AskAll goes through this agent, so it is created only after the
            // sign-in.
            _archives = ClassFactory.Create<IArchiveAgent>();
            // A word that is unique to this run names every row, so "begins" restrictions and the
            // selection criterion can only find this run's rows.
            string word = "arc" + Guid.NewGuid().ToString("N").Substring(0, 10);

            // A contact with a web address and an e-mail, its person, and a second contact that it is related to.
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = word + " Kunde";
            contact.Urls = new[] { new EntityElement { Value = "https://" + word + ".example", Description = "" } };
            contact.Emails = new[] { new EntityElement { Value = word + "@kunde.example", Description = "" } };
            contact = contacts.SaveContactEntity(contact);
            PersonEntity person = ClassFactory.Create<IPersonAgent>().CreateDefaultByContactId(contact.ContactId);
            person.Firstname = "Kari";
            person.Lastname = word;
            person = ClassFactory.Create<IPersonAgent>().SavePersonEntity(person);
            // The partner is the destination contact of the relation made below.
            ContactEntity partner = Data.ContactJobTests.SaveContactWithPerson(word + " Partner", "Per", "Partner").Contact;
            // The favourite belongs to associate Id, which is how the Favourites archive is
            // restricted later.
            ClassFactory.Create<IFavouriteAgent>().AddFavourite("contact", contact.ContactId, Id, "");

            // A sale and an appointment with the contact's person, a document of the contact.
            ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
            SaleEntity sale = sales.CreateDefaultSaleEntity();
            sale.Contact = new Contact { ContactId = contact.ContactId };
            sale.Person = new Person { PersonId = person.PersonId };
            sale.Heading = word + " salg";
            sale = sales.SaveSaleEntity(sale);

            IAppointmentAgent appointments = ClassFactory.Create<IAppointmentAgent>();
            AppointmentEntity appointment = appointments.CreateDefaultAppointmentEntity();
            appointment.Contact = new Contact { ContactId = contact.ContactId };
            appointment.Person = new Person { PersonId = person.PersonId };
            // The appointment is two days ahead at 10:00 and lasts one hour.
            appointment.StartDate = DateTime.Today.AddDays(2).AddHours(10);
            appointment.EndDate = appointment.StartDate.AddHours(1);
            appointment.Description = word + " møte";
            appointment = appointments.SaveAppointmentEntity(appointment);

            IDocumentAgent documents = ClassFactory.Create<IDocumentAgent>();
            DocumentEntity document = documents.CreateDefaultDocumentEntity();
            document.Contact = contacts.GetContact(contact.ContactId);
            // This is the template row that was inserted by SQL above.
            document.DocumentTemplate = ClassFactory.Create<IListAgent>().GetDocumentTemplate(Id);
            document.Header = word + " brev";
            document.Name = "arccols.txt";
            document = documents.SaveDocumentEntity(document);

            IProjectAgent projects = ClassFactory.Create<IProjectAgent>();
            ProjectEntity project = projects.CreateDefaultProjectEntity();
            project.Name = word + " prosjekt";
            project.ProjectMembers = new[] { new ProjectMember { PersonId = person.PersonId, ContactId = contact.ContactId } };
            // The project is reloaded after saving so that ProjectMembers carries the member's id,
            // which the ProjectMember archive must return.
            project = projects.GetProjectEntity(projects.SaveProjectEntity(project).ProjectId);

            IListAgent lists = ClassFactory.Create<IListAgent>();
            RelationDefinitionEntity definition = lists.CreateDefaultRelationDefinitionEntity();
            definition.Name = word + " eier";
            definition.PassiveText = "eies av";
            definition.Source = RelationTarget.Contact;
            definition.Destination = RelationTarget.Contact;
            definition = lists.SaveRelationDefinitionEntity(definition);
            IRelationAgent relations = ClassFactory.Create<IRelationAgent>();
            ContactRelationEntity relation = relations.CreateDefaultContactRelationEntity();
            relation.SourceContactId = contact.ContactId;
            relation.DestinationContactId = partner.ContactId;
            relation.RelationDefinitionId = definition.ReldefId;
            relation.Comment = word;
            relation = relations.SaveContactRelation(relation);

            // The sale dynamic selection whose criterion names the test's sale.
            ISelectionAgent selections = ClassFactory.Create<ISelectionAgent>();
            SelectionEntity selection = selections.CreateSelectionEntity("sale");
            selection.Name = word + " salgsutvalg";
            selection.SelectionType = SelectionType.Dynamic;
            selection = selections.SaveSelectionEntity(selection);
            // The criterion matches sales whose heading begins with this run's heading. The
            // membership check after the archives expects exactly this one sale.
            selections.SetDynamicSelectionCriteria(selection.SelectionId, new[] { new ArchiveRestrictionInfo("heading", "begins", sale.Heading) });

            // A stored search (its criteria are the Criteria list's rows) and a report.
            IFindAgent find = ClassFactory.Create<IFindAgent>();
            find.SaveRestrictions("Criteria", "FindContact", "associate=" + Id, new[] { new ArchiveRestrictionInfo("name", "begins", word) });
            // The criteria read back become the Criteria archive's restriction, since stored
            // criteria have no single key to restrict on.
            ArchiveRestrictionInfo[] criteria = find.GetCriteriaInformation("Criteria", "FindContact", "associate=" + Id, new string[0]).Restrictions;
            IReportAgent reports = ClassFactory.Create<IReportAgent>();
            ReportEntity report = reports.CreateDefaultReportEntity();
            report.Name = word + " rapport";
            report.ReportCategory = ReportCategory.Contact;
            report.AssociateId = 0;
            report.Published = "1";
            report = reports.SaveReportEntity(report);

            // ERP fields: a connection to the ERP connector's stand-in, its customers mapped to contacts and their fields fetched.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/ErpConnector.svc";
            probe.Stop();
            // The connector service answers with one text field, "name", for the Customer actor
            // type.
            var erp = new ServiceHost(new ErpConnectorService(new Dictionary<string, FieldMetadataInfoWS[]>
            {
                ["Customer"] = new[] { new FieldMetadataInfoWS { FieldKey = "name", DisplayName = "name", DisplayDescription = "name", FieldType = FieldMetadataTypeInfoWS.Text, Rank = 1, MaxLength = 100 } },
            }));
            erp.AddServiceEndpoint(typeof(IErpConnectorWS), new BasicHttpBinding(), url);
            erp.Open();
            IErpSyncAgent sync = ClassFactory.Create<IErpSyncAgent>();
            ErpSyncConnectorEntity connector = sync.CreateDefaultErpSyncConnectorEntity();
            connector.DisplayName = word;
            connector.URL = url;
            connector = sync.SaveErpSyncConnectorEntity(connector);
            // The connection is linked to the connector saved just above and then stored.
            ErpConnection connection = sync.GetConnection(0);
            connection.ErpConnectorId = connector.ErpConnectorId;
            connection.DisplayName = word;
            connection = sync.SaveConnection(connection);

            // The finally block marks the connection deleted and closes the host even when an
            // agent call throws.
            try
            {
                // Built from the current configuration's CGI URL, its bin path and a trailing
                // slash, together with the test database, and disposed once the archive asks are
                // done.
                using (new CsAjaxService(QuadaDor.GetCurrent().EJconfigCgiUrlInternal + QuadaDor.GetCurrent().EJconfigCgiBin + "/", Database))
                {
                    sync.SaveActorTypeMapping(new ErpSyncActorTypeMapping { ErpConnectionId = connection.ErpConnectionId, ActorTypeErp = ErpActorType.Customer, ActorTypeCrm = CrmActorType.Contact, IsActive = true, FieldMappings = new ErpSyncFieldMapping[0] });
                    // Customers are mapped to contacts and the connection's fields fetched. The
                    // actor type row this produces is then read by SQL, to restrict the ErpField
                    // archive.
                    sync.UpdateConnectionFields(connection.ErpConnectionId);
                    int actorType = Convert.ToInt32(Sql("SELECT ERPCONNECTIONACTORTYPE_ID FROM ERPCONNECTIONACTORTYPE WHERE ERPCONNECTIONID = @c", ("@c", connection.ErpConnectionId)));

                    // A ticket on the person, and a chat session of a topic.
                    ITicketAgent tickets = ClassFactory.Create<ITicketAgent>();
                    TicketEntity ticket = tickets.CreateDefaultTicketEntity();
                    ticket.Title = word + " sak";
                    ticket.Person = new Person { PersonId = person.PersonId };
                    ticket = tickets.SaveTicketEntity(ticket);
                    IChatAgent chat = ClassFactory.Create<IChatAgent>();
                    ChatTopicEntity topic = chat.CreateDefaultChatTopicEntity();
                    topic.Name = word + " chat";
                    // The topic is saved first, and its id is used to open the chat session.
                    ChatSessionEntity session = chat.CreateChatSessionForTopic(chat.SaveChatTopicEntity(topic).ChatTopicId);

                    // Each pair of providers shares the key, entity, expected id and restriction.
                    foreach (string provider in new[] { "FindSale", "SimpleSale" })
                        AskAll(provider, "saleId", "sale", sale.SaleId, Is("saleId", sale.SaleId));
                    foreach (string provider in new[] { "DiaryAppointment", "SimpleAppointment" })
                        AskAll(provider, "appointmentId", "appointment", appointment.AppointmentId, Is("appointmentId", appointment.AppointmentId));
                    foreach (string provider in new[] { "SimpleDocument", "Document" })
                        AskAll(provider, "documentId", "document", document.DocumentId, Is("documentId", document.DocumentId));
                    AskAll("SimpleProject", "projectId", "project", project.ProjectId, Is("projectId", project.ProjectId));
                    // The list is restricted by project, but the expected row is the project's
                    // member.
                    AskAll("ProjectMember", "projectMemberId", "projectMember", project.ProjectMembers[0].ProjectmemberId, Is("projectId", project.ProjectId));
                    // The list is restricted by the relation's source contact, and the expected
                    // row is the relation itself.
                    AskAll("Relation", "relationId", "relation", relation.RelationId, Is("source/restrictionContactId", contact.ContactId));
                    AskAll("ChatSession", "chatSessionId", "chat", session.ChatSessionId, Is("chatSessionId", session.ChatSessionId));
                    AskAll("FindContact", "contactId", "contact", contact.ContactId, Is("contactId", contact.ContactId));
                    // The key column here is text, so id 0 accepts any contact row among the
                    // associate's favourites.
                    AskAll("Favourites", "text", "contact", 0, Is("associateId", Id));
                    AskAll("FindTicket", "ticketId", "ticket", ticket.TicketId, Is("ticketId", ticket.TicketId));
                    // Null entity with id 0 accepts any returned row. The same holds for ErpField
                    // and EmailAddress below.
                    AskAll("Criteria", "key", null, 0, criteria);
                    AskAll("ModuleLicense", "moduleLicenseId", null, Id, Is("moduleLicenseId", Id));
                    AskAll("ErpField", "Id", null, 0, Is("ErpConnectionActorTypeId", actorType));
                    AskAll("EmailAddress", "emailId", null, 0, new[] { new ArchiveRestrictionInfo("emailMatch", "begins", word) });
                    AskAll("Reports", "reportId", null, report.ReportId, Is("reportId", report.ReportId));
                }
            }
            finally
            {
                // A connection left would be opened by later syncs, with no connector behind it.
                connection.Deleted = true;
                // The connection is saved as deleted before its connector is removed.
                sync.SaveConnection(connection);
                sync.DeleteErpSyncConnectorEntity(connector.ErpConnectorId);
                erp.Close();
            }

            try
            {
                // After the archive checks, the dynamic selection must have exactly the test's
                // sale as its member. A mismatch or an exception is collected like a column
                // failure instead of failing at once.
                int[] members = selections.GetSelectionMembersArchiveRows(selection.SelectionId, "").Select(r => r.PrimaryKey).ToArray();
                if (!members.SequenceEqual(new[] { sale.SaleId }))
                    _failures.Add(("sale dynamic selection", "", "members " + string.Join(",", members) + ", not " + sale.SaleId));
            }
            catch (Exception e)
            {
                _failures.Add(("sale dynamic selection", "", e.GetBaseException().Message.Split('\n')[0]));
            }
            // One line for each archive and failure, with the columns it stands for (the runner would cut a list short).
            Assert.True(_failures.Count == 0, string.Join("\n", _failures.GroupBy(f => f.Archive + ": " + f.Failure)
                .Select(g => g.Key + " [" + g.Count() + " columns: " + string.Join(", ", g.Select(f => f.Column).Take(40)) + (g.Count() > 40 ? ", ..." : "") + "]")));
        }
    }
}
