/*
 * Integration tests that queue batch tasks through the program's own agents, wait for each to
 * finish and then check its effect in the crm7 database. Each test first calls SignIn to set up a
 * role right and a signed-in user. It then queues a task, either directly or through a feature
 * call. RunToEnd polls the BatchTask row until the task ends and then deletes it, and the test
 * reads the result back through an agent or a raw SQL query via Query. Rows that tests insert with
 * fixed ids are deleted first, so the tests can be rerun against the same database.
 */
using System;
using System.Linq;
using System.Threading;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Batch
{
    /// <summary>
    /// Batch tasks behind the licence check: each queued by the program's own call, run in this process
    /// (RunTasksInProcess) to its end state in the BatchTask row, and its effect read back.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class BatchJobTests
    {
        public BatchJobTests()
        {
            // Reads the shared provider only for the effect of its getter; the value is discarded.
            _ = NetServerSetup.Provider;
        }

        static object Query(string sql)
        {
            // Each call opens its own connection and closes it on return, so no connection or
            // transaction is shared between calls.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                // Several semicolon-separated statements go as one batch; ExecuteScalar returns
                // the first column of the first row any of them yields, or null when none yields
                // rows, as with DELETE or INSERT.
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }

        /// <summary>Signs in a user whose role has the function right that the queuing call checks.</summary>
        static void SignIn(int id, string name, string right = "admin-all", params string[] modules)
        {
            // The right and its role link both reuse the id, and the role id is the id too, so the
            // user signed in with that id gets exactly this right. Deleting before inserting lets
            // a rerun, or two tests that share an id such as 10806, avoid a duplicate key.
            Query($"DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = {id}; DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = {id}; " +
                $"INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES ({id}, '{right}'); " +
                $"INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES ({id}, {id}, {id})");
            // The optional modules are passed through, so tests that touch sales, selections or
            // projects can enable those areas on top of the right.
            BehindTheLicenceCheck.SignIn(id, name, modules);
        }

        /// <summary>The user's last task of the name, run to its end, for a queuing call that gives no id.</summary>
        internal static BatchTaskInfo RunToEnd(string name, int associateId) =>
            RunToEnd(ClassFactory.Create<IBatchAgent>().GetBatchTaskInfosByNameAndAssociates(name, new[] { associateId }).Max(t => t.Id));

        /// <summary>Polls the task's row until it has ended (at most a minute), then deletes the task.</summary>
        static BatchTaskInfo RunToEnd(int taskId)
        {
            IBatchAgent batch = ClassFactory.Create<IBatchAgent>();
            try
            {
                BatchTaskInfo info;
                // The deadline is fixed once, before the loop, and each pass sleeps 100 ms. A task
                // still running after a minute is returned in its current state, so the caller's
                // state assertion fails instead of hanging.
                for (DateTime until = DateTime.Now.AddMinutes(1); ; Thread.Sleep(100))
                {
                    info = batch.GetBatchTaskInfo(taskId);
                    // Only Succeeded and Failed count as ended; any other state keeps the loop
                    // polling until the deadline.
                    if (info.State == BatchTaskState.Succeeded || info.State == BatchTaskState.Failed || DateTime.Now > until)
                        return info;
                }
            }
            finally
            {
                // Runs on every exit, including a return with an unfinished task or a throw from
                // GetBatchTaskInfo, so no test leaves its task row behind.
                batch.DeleteBatchTask(taskId);
            }
        }

        [Fact]
        public void QueuedTaskRunsToItsEndAndIsDeleted()
        {
            SignIn(10800, "batchjob");
            IBatchAgent batch = ClassFactory.Create<IBatchAgent>();
            // Queues a task directly by its plugin name, with no parameters, and keeps the
            // returned id for polling.
            int id = batch.StartBatchJob(new BatchTaskInfo { Name = "SaintRegenBatchPlugin", Description = "batchjob" });

            BatchTaskInfo ended = RunToEnd(id);
            // Comparing one tuple checks the id, name, state and the result text "Done" in a
            // single assertion, and its failure message shows all four.
            Assert.Equal((id, "SaintRegenBatchPlugin", BatchTaskState.Succeeded, "Done"), (ended.Id, ended.Name, ended.State, ended.Result));
            // RunToEnd's finally has already deleted the task, so looking it up again must give
            // null.
            Assert.Null(batch.GetBatchTaskInfo(id));
        }

        // The batch server launches the user tasks that wait to be started, not those already started.
        [Fact]
        public void TasksToRunAreTheWaitingUserTasks()
        {
            SignIn(10809, "batchtorun");
            // Two tasks share one definition and differ only in state, New for 10809 and Started
            // for 10810. The old rows are deleted first so a rerun can insert them again.
            Query("DELETE FROM BATCHTASKDEFINITION WHERE BATCHTASKDEFINITION_ID = 10809; DELETE FROM BATCHTASK WHERE BATCHTASK_ID IN (10809, 10810); " +
                "INSERT INTO BATCHTASKDEFINITION (BATCHTASKDEFINITION_ID, NAME) VALUES (10809, 'batchtorun'); " +
                $"INSERT INTO BATCHTASK (BATCHTASK_ID, BATCHTASKDEFINITION_ID, STATE, UPDATEDCOUNT) VALUES (10809, 10809, {(int)BatchTaskState.New}, 1), (10810, 10809, {(int)BatchTaskState.Started}, 1)");
            try
            {
                // The -1 argument is passed as it stands; the test only checks which of its two
                // ids come back, not how many tasks there are in all.
                int[] ids = ZenreTix.CRM.BatchProcessing.BatchProcessor.GetTasksToRun(-1).Select(t => t.Id).ToArray();
                Assert.Equal((true, false), (ids.Contains(10809), ids.Contains(10810)));
            }
            finally
            {
                // Removes the task rows before the definition they point to.
                Query("DELETE FROM BATCHTASK WHERE BATCHTASK_ID IN (10809, 10810); DELETE FROM BATCHTASKDEFINITION WHERE BATCHTASKDEFINITION_ID = 10809");
            }
        }

        [Fact]
        public void FreeTextRegenerationIndexesAContactSavedAroundTheIndex()
        {
            SignIn(10801, "batchfreetext");
            // A contact written straight into its table: only a rebuild puts its name into the index.
            string word = "bft" + Guid.NewGuid().ToString("N").Substring(0, 12);
            // The 12 random hex characters make the name match this contact alone. Inserting with
            // SQL bypasses the agents, so nothing indexes the contact until the regeneration task
            // runs.
            Query($"DELETE FROM CONTACT WHERE CONTACT_ID = 10801; INSERT INTO CONTACT (CONTACT_ID, NAME, DELETED) VALUES (10801, '{word}', 0)");

            // RegenerateIndex returns the queued task's info, and its Id is what RunToEnd polls.
            BatchTaskInfo ended = RunToEnd(ClassFactory.Create<IFreeTextAgent>().RegenerateIndex(true).Id);
            Assert.Equal(BatchTaskState.Succeeded, ended.State);
            // Asks the free-text provider for rows whose search words include the name, fetching
            // at most 10 rows from offset 0.
            ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FreetextContactResultProvider.ProviderName,
                new[] { "name" }, null, new[] { new ArchiveRestrictionInfo("searchwords", "is", word) }, null, 0, 10);
            // Assert.Single fails if the word matched no row or more than one, and returns the
            // single row so its key can be checked.
            Assert.Equal(10801, Assert.Single(rows).PrimaryKey);
        }

        [Fact]
        public void SaintRegenerationRecountsACounterAndAStatusMonitor()
        {
            // Besides admin-all, the user gets the sale modules, which saving a sale below needs.
            SignIn(10802, "batchsaint", "admin-all", "sale", "sale-cal");
            ISaintAgent saint = ClassFactory.Create<ISaintAgent>();
            short contactTable = (short)QuadaDor.GetCurrent().Dictionary["contact"].TableNumber;
            // A contact with one sale, and its counter of all sales with a count that is off.
            int contactId = Sales.SaleJobTests.SaveSaleOnANewContact("batchsaint").Contact.ContactId;
            // The counter row claims 7 sales in TOTALREG, so a recount that writes 1 shows the
            // task really rewrote it.
            Query("DELETE FROM COUNTERVALUE WHERE COUNTERVALUE_ID = 10802; " +
                $"INSERT INTO COUNTERVALUE (COUNTERVALUE_ID, CONTACT_ID, SALE_STATUS, TOTALREG) VALUES (10802, {contactId}, 1000, 7)");
            // Single throws unless exactly one counter configuration is owned by the contact
            // table.
            SaintConfiguration configuration = saint.GetSaintConfigurations().Single(c => c.OwnerTable == contactTable);
            configuration.Enabled = true;
            // The configuration is enabled only for this test and switched off again in the
            // finally block.
            saint.SaveSaintConfiguration(configuration);
            StatusMonitor monitor = saint.CreateDefaultStatusMonitor();
            monitor.OwnerTable = contactTable;
            monitor.Name = "batchsaint";
            // Keeps the saved monitor so its id and the Deleted flag in the finally block refer to
            // the stored row.
            monitor = saint.SaveStatusMonitor(monitor);
            try
            {
                Assert.Equal(BatchTaskState.Succeeded, RunToEnd(saint.RegenerateCounters(true).Id).State);
                Assert.Equal(1L, Convert.ToInt64(Query("SELECT TOTALREG FROM COUNTERVALUE WHERE COUNTERVALUE_ID = 10802")));

                // Taking the time one second early leaves room for clock resolution, so a monitor
                // regenerated right away still counts as newer.
                DateTime before = DateTime.Now.AddSeconds(-1);
                Assert.Equal(BatchTaskState.Succeeded, RunToEnd(saint.RegenerateStatusMonitors(true).Id).State);
                // A LastGenerated later than the start shows the status monitor task touched this
                // monitor.
                Assert.True(saint.GetStatusMonitor(monitor.StatusMonitorId).LastGenerated > before);
            }
            finally
            {
                // Disables the configuration and soft-deletes the monitor even when an assertion
                // failed, so later tests see the contact counters off again.
                configuration.Enabled = false;
                saint.SaveSaintConfiguration(configuration);
                monitor.Deleted = true;
                saint.SaveStatusMonitor(monitor);
            }
        }

        [Fact]
        public void BulkUpdateSetsAFieldOfTheGivenContacts()
        {
            // This test grants the user allow-bulk-edit rather than admin-all.
            SignIn(10803, "batchbulk", "allow-bulk-edit");
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = "batchbulk";
            contact = contacts.SaveContactEntity(contact);

            IBulkUpdateAgent bulk = ClassFactory.Create<IBulkUpdateAgent>();
            // Single throws unless the contact fields offered for bulk update include exactly one
            // with the key department.
            FieldValueInfo department = bulk.GetAvailableFields("contact").Single(f => f.Key == "department");
            department.IsActive = true;
            department.CurrentOperationType = "set";
            department.Values = new[] { "Innkjøp" };
            // The contact ids go as one string; with a single id that is just its number. The call
            // returns the task id, so the id overload of RunToEnd is used.
            BatchTaskInfo ended = RunToEnd(bulk.ExecuteByEntityIds(new[] { department }, "contact", "batchjob", contact.ContactId.ToString()));
            Assert.Equal(BatchTaskState.Succeeded, ended.State);
            // Reading the contact again through its agent shows that the task stored the value,
            // not just that it succeeded.
            Assert.Equal("Innkjøp", contacts.GetContactEntity(contact.ContactId).Department);
        }

        [Fact]
        public void ArchiveExportWritesTheRowsToAnExcelBlob()
        {
            SignIn(10804, "batchexport");
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            // A random suffix makes the name unique, so finding it in the sheet proves the export
            // holds this contact.
            contact.Name = "Eksport " + Guid.NewGuid().ToString("N").Substring(0, 8);
            contact = contacts.SaveContactEntity(contact);

            // Restricts the export to the new contact's id and asks for two columns in Excel
            // format. The result carries the id of the task that builds the file.
            ExportArchiveResult queued = ClassFactory.Create<IArchiveAgent>().ExportArchive(FindContactProviderConstants.ProviderName, "", null,
                new[] { "contactId", "name" }, null, new[] { new ArchiveRestrictionInfo("contactId", "=", contact.ContactId) }, "Excel", null, 1);
            BatchTaskInfo ended = RunToEnd(queued.BatchTaskId);
            Assert.Equal(BatchTaskState.Succeeded, ended.State);
            using (var file = new System.IO.MemoryStream())
            {
                // The task's Result holds the blob id of the written file as text.
                ClassFactory.Create<IBLOBAgent>().GetBlobStream(int.Parse(ended.Result)).CopyTo(file);
                // CopyTo leaves the stream at its end, so it is rewound before MiniExcel reads it.
                file.Position = 0;
                // With the header row used as keys, each data row is a dictionary from column name
                // to value. Single holds because the restriction selects one contact.
                var row = (System.Collections.Generic.IDictionary<string, object>)MiniExcelLibs.MiniExcel.Query(file, useHeaderRow: true).Single();
                Assert.Contains(contact.Name, row.Values);
            }
        }

        [Fact]
        public void ProductImageImportLinksAnImageAndAThumbnailToTheProduct()
        {
            SignIn(10806, "batchimage");
            int productTable = QuadaDor.GetCurrent().Dictionary["product"].TableNumber;
            // The same filter on product links serves both for clearing old links before the run
            // and for counting new ones after it.
            string links = $"FROM BINARYOBJECTLINK WHERE OWNERTABLE = {productTable} AND OWNERRECORD = 10806";
            Query($"DELETE {links}; DELETE FROM PRODUCT WHERE PRODUCT_ID = 10806; INSERT INTO PRODUCT (PRODUCT_ID, NAME) VALUES (10806, 'batchimage')");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "batchimage.png");
            // A blank 4 by 4 PNG is enough to import; the file is written to the temporary folder
            // under a fixed name.
            using (var bitmap = new System.Drawing.Bitmap(4, 4))
                bitmap.Save(file, System.Drawing.Imaging.ImageFormat.Png);

            // The task's parameters name each product's image by its id, as the product import gives them.
            int id = ClassFactory.Create<IBatchAgent>().StartBatchJob(new BatchTaskInfo { Name = "ImportProductImageBatchPlugin",
                ParameterObject = new StringDictionary { ["10806"] = new Uri(file).AbsoluteUri } });
            // StartBatchJob returns the id, so the task can be polled by id.
            Assert.Equal(BatchTaskState.Succeeded, RunToEnd(id).State);
            // Two link rows are expected for the product, one for the image and one for its
            // thumbnail.
            Assert.Equal(2L, Convert.ToInt64(Query("SELECT COUNT(*) " + links)));
        }

        [Fact]
        public void MailMergeSavesADocumentForTheSelectionsMember()
        {
            SignIn(10807, "batchmerge", "admin-all", "selection", "selection-cal");
            // The merge document, made from a template of the archive (as the documents job makes one), and a selection of one contact.
            Query($"DELETE FROM DOCTMPL WHERE DOCTMPL_ID = 10807; INSERT INTO DOCTMPL (DOCTMPL_ID, NAME, FILENAME, RECORD_TYPE) VALUES (10807, 'batchmerge', 'batchmerge.txt', {(int)DocTmplType.Document})");
            // The template file goes into the Template folder under the configured document
            // archive path, which is created if missing, and its name matches the FILENAME of the
            // template row.
            System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(NetServerSetup.Settings["ZenreTix:Documents:ArchivePath"], "Template")).FullName, "batchmerge.txt"), "Dear <name>");
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Flettebakeriet", "Kari", "Flett");
            IDocumentAgent documents = ClassFactory.Create<IDocumentAgent>();
            DocumentEntity document = documents.CreateDefaultDocumentEntity();
            document.Contact = ClassFactory.Create<IContactAgent>().GetContact(contact.ContactId);
            document.DocumentTemplate = ClassFactory.Create<IListAgent>().GetDocumentTemplate(10807);
            document.Header = "batchmerge";
            document.Name = "batchmerge.txt";
            // Saves the document record first and then creates its physical file from the
            // template; the returned entity carries the document id the merge uses.
            document = documents.CreateNewPhysicalDocumentFromTemplate(contact.ContactId, 0, 0, documents.SaveDocumentEntity(document).DocumentId, 0, 0, 0, null);
            ISelectionAgent selections = ClassFactory.Create<ISelectionAgent>();
            SelectionEntity selection = selections.CreateDefaultSelectionEntity();
            selection.Name = "batchmerge";
            selection = selections.SaveSelectionEntity(selection);
            selections.AddContactSelectionMembers(selection.SelectionId, new[] { new ContactPersonId { ContactId = contact.ContactId, PersonId = person.PersonId } });

            // StartMailMerge gives back no task id, so the task is found later by name.
            selections.StartMailMerge(new MailMergeSettings { SelectionId = selection.SelectionId, DocumentId = document.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetType.Printer, SaveDocument = true });
            // 10807 is the id SignIn gave the user, so this takes that user's newest merge task.
            Assert.Equal(BatchTaskState.Succeeded, RunToEnd("MailMergeBatchPlugin", 10807).State);
            // The template document saved above belongs to the same contact, so together with the
            // document the merge saves the contact has two document appointments.
            Assert.Equal(2L, Convert.ToInt64(Query($"SELECT COUNT(*) FROM APPOINTMENT WHERE CONTACT_ID = {contact.ContactId} AND TYPE = {(int)AppointmentType.Document}")));
        }

        // A merge over a selection of sales goes to the sales' contact persons, but not to one who has retired.
        [Fact]
        public void MailMergeOverASaleSelectionLeavesOutTheRetiredPerson()
        {
            SignIn(10808, "batchmergesale", "admin-all", "selection", "selection-cal", "sale", "sale-cal");
            Query($"DELETE FROM DOCTMPL WHERE DOCTMPL_ID = 10808; INSERT INTO DOCTMPL (DOCTMPL_ID, NAME, FILENAME, RECORD_TYPE) VALUES (10808, 'batchmergesale', 'batchmerge.txt', {(int)DocTmplType.Document})");
            System.IO.File.WriteAllText(System.IO.Path.Combine(System.IO.Directory.CreateDirectory(System.IO.Path.Combine(NetServerSetup.Settings["ZenreTix:Documents:ArchivePath"], "Template")).FullName, "batchmerge.txt"), "Dear <name>");
            // Each call creates its own contact with one person, so the two persons sit at two
            // contacts that share a name.
            var kept = Data.ContactJobTests.SaveContactWithPerson("Kaiabakeriet", "Ola", "Kai");
            var retired = Data.ContactJobTests.SaveContactWithPerson("Kaiabakeriet", "Per", "Kai");
            // The person is retired with SQL after saving, so only the stored flag marks them.
            Query($"UPDATE PERSON SET RETIRED = 1 WHERE PERSON_ID = {retired.Person.PersonId}");
            ISaleAgent sales = ClassFactory.Create<ISaleAgent>();
            // One sale per person, each tied to that person's contact and person, and only the ids
            // are kept for the selection.
            int[] saleIds = new[] { kept, retired }.Select(member =>
            {
                SaleEntity sale = sales.CreateDefaultSaleEntity();
                sale.Contact = new Contact { ContactId = member.Contact.ContactId };
                sale.Person = new Person { PersonId = member.Person.PersonId };
                sale.Heading = "batchmergesale";
                return sales.SaveSaleEntity(sale).SaleId;
            }).ToArray();
            IDocumentAgent documents = ClassFactory.Create<IDocumentAgent>();
            DocumentEntity document = documents.CreateDefaultDocumentEntity();
            // The merge document belongs to the kept contact, so it adds one to that contact's
            // count and none to the retired one's.
            document.Contact = ClassFactory.Create<IContactAgent>().GetContact(kept.Contact.ContactId);
            document.DocumentTemplate = ClassFactory.Create<IListAgent>().GetDocumentTemplate(10808);
            document.Header = "batchmergesale";
            document.Name = "batchmerge.txt";
            document = documents.CreateNewPhysicalDocumentFromTemplate(kept.Contact.ContactId, 0, 0, documents.SaveDocumentEntity(document).DocumentId, 0, 0, 0, null);
            ISelectionAgent selections = ClassFactory.Create<ISelectionAgent>();
            SelectionEntity selection = selections.CreateDefaultSelectionEntity();
            selection.Name = "batchmergesale";
            // Setting the target table to sale makes the selection's members sale ids rather than
            // contact and person pairs.
            selection.TargetTableNumber = QuadaDor.GetCurrent().Dictionary["sale"].TableNumber;
            selection = selections.SaveSelectionEntity(selection);
            selections.AddSelectionMembers(selection.SelectionId, saleIds);

            selections.StartMailMerge(new MailMergeSettings { SelectionId = selection.SelectionId, DocumentId = document.DocumentId,
                MailMergeDeliveryType = EMailMergeTargetType.Printer, SaveDocument = true });
            Assert.Equal(BatchTaskState.Succeeded, RunToEnd("MailMergeBatchPlugin", 10808).State);
            string documentsOf = $"SELECT COUNT(*) FROM APPOINTMENT WHERE TYPE = {(int)AppointmentType.Document} AND CONTACT_ID = ";
            // The kept contact has the template document plus one merged document, which makes 2.
            // The retired person's contact has none, because the merge leaves that person out.
            Assert.Equal((2L, 0L), (Convert.ToInt64(Query(documentsOf + kept.Contact.ContactId)), Convert.ToInt64(Query(documentsOf + retired.Contact.ContactId))));
        }

        [Fact]
        public void UserDefinedFieldPublishMovesAFieldToItsNewType()
        {
            SignIn(10805, "batchudef");
            IUserDefinedFieldInfoAgent udefs = ClassFactory.Create<IUserDefinedFieldInfoAgent>();
            string label = "batch" + Guid.NewGuid().ToString("N").Substring(0, 8);
            UserDefinedFieldInfo field = udefs.CreateUserDefinedFieldInfo(UDefType.Project, UDefFieldType.ShortText);
            field.FieldLabel = label;
            field = udefs.SaveUserDefinedFieldInfo(field);
            // Publishing once before the type change gives the field a published column for the
            // task to move data from.
            Publish(udefs);
            try
            {
                // A new type moves the field to another column: its data is moved by the batch task.
                field = udefs.GetUserDefinedFieldFromFieldLabel(label, UDefType.Project);
                // The field is saved again with the new type; ChangeFieldType's false argument is
                // passed as it stands.
                udefs.SaveUserDefinedFieldInfo(udefs.ChangeFieldType(field, UDefFieldType.Number, false));
                // True here shows the new type gives the field a different column, so the next
                // publish has data to move.
                Assert.True(udefs.DetectColumnIdChanges(UDefType.Project));
                Publish(udefs);
                Assert.Equal(UDefFieldType.Number, udefs.GetPublishedUserDefinedFieldFromFieldLabel(label, UDefType.Project).FieldType);
            }
            finally
            {
                // Looks the field up again by its label, so the right field is deleted even if the
                // try block failed early; publishing then applies the deletion.
                udefs.DeleteUserDefinedFieldInfo(udefs.GetUserDefinedFieldFromFieldLabel(label, UDefType.Project).UDefFieldId);
                Publish(udefs);
            }
        }

        [Fact]
        public void UserDefinedFieldPublishGivesANewFieldInARemovedFieldsColumnItsDefault()
        {
            SignIn(10806, "batchudefcolumn", "admin-all", "project", "project-cal");
            IUserDefinedFieldInfoAgent udefs = ClassFactory.Create<IUserDefinedFieldInfoAgent>();
            string label = "batch" + Guid.NewGuid().ToString("N").Substring(0, 8);
            UserDefinedFieldInfo removed = udefs.CreateUserDefinedFieldInfo(UDefType.Project, UDefFieldType.ShortText);
            removed.FieldLabel = label;
            removed = udefs.SaveUserDefinedFieldInfo(removed);
            Publish(udefs);
            IProjectAgent projects = ClassFactory.Create<IProjectAgent>();
            ProjectEntity project = projects.CreateDefaultProjectEntity();
            project.Name = label;
            // Stores "old" in the field's column, so the check below can tell a default from
            // left-over data.
            project.UserDefinedFields[removed.ProgId] = "old";
            project = projects.SaveProjectEntity(project);
            // The field is removed and a new one, with a default, takes its column.
            udefs.DeleteUserDefinedFieldInfo(udefs.GetUserDefinedFieldFromFieldLabel(label, UDefType.Project).UDefFieldId);
            UserDefinedFieldInfo added = udefs.CreateUserDefinedFieldInfo(UDefType.Project, UDefFieldType.ShortText);
            added.FieldLabel = label + "n";
            added.FieldDefault = "new";
            added = udefs.SaveUserDefinedFieldInfo(added);
            try
            {
                // The test relies on the new field taking the removed field's column; if it does
                // not, this assertion fails before anything is published.
                Assert.Equal(removed.ColumnId, added.ColumnId);
                Publish(udefs);
                // After publishing, the project reads the new field's default instead of the "old"
                // left in the shared column.
                Assert.Equal("new", projects.GetProjectEntity(project.ProjectId).UserDefinedFields[added.ProgId]);
            }
            finally
            {
                // Only the added field is still defined, since the removed one was deleted before
                // the try block.
                udefs.DeleteUserDefinedFieldInfo(udefs.GetUserDefinedFieldFromFieldLabel(label + "n", UDefType.Project).UDefFieldId);
                Publish(udefs);
            }
        }

        static void Publish(IUserDefinedFieldInfoAgent udefs)
        {
            // Sets the publish start event for project fields before publishing.
            udefs.SetPublishStartSystemEvent(UDefType.Project);
            int taskId = udefs.Publish(UDefType.Project);
            // A task id of 0 means the publish queued no task, so there is nothing to wait for;
            // otherwise the task must end as Succeeded with the result "Done".
            if (taskId != 0)
            {
                BatchTaskInfo ended = RunToEnd(taskId);
                Assert.Equal((BatchTaskState.Succeeded, "Done"), (ended.State, ended.Result));
            }
        }
    }
}
