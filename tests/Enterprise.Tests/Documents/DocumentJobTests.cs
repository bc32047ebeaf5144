using System;
using System.IO;
using System.Text;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Documents
{
    /// <summary>
    /// The documents job behind the licence check: a document of the test's contact made from a template in the archive that
    /// the tests' settings name, merged with the contact's fields, then its text written and read back.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class DocumentJobTests
    {
        public DocumentJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        static Stream Text(string text) => new MemoryStream(Encoding.UTF8.GetBytes(text));

        static string Read(Stream stream)
        {
            using (var reader = new StreamReader(stream))
                return reader.ReadToEnd();
        }

        [Fact]
        public void DocumentOfAContactIsMergedFromATemplateWrittenAndReadBack()
        {
            // The template as the admin client leaves it: its list row and its file in the archive's template folder.
            string templates = Path.Combine(NetServerSetup.Settings["ZenreTix:Documents:ArchivePath"], "Template");
            Directory.CreateDirectory(templates);
            File.WriteAllText(Path.Combine(templates, "docjob-letter.txt"), "Dear <name>");
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM DOCTMPL WHERE DOCTMPL_ID = @id; " +
                "INSERT INTO DOCTMPL (DOCTMPL_ID, NAME, FILENAME, RECORD_TYPE) VALUES (@id, 'docjob letter', 'docjob-letter.txt', @type)", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", 10400);
                command.Parameters.AddWithValue("@type", (short)DocTmplType.Document);
                command.ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10400, "docjob");
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Fjellstue Bakeri", "Per", "Bakke");
            IDocumentAgent documents = ClassFactory.Create<IDocumentAgent>();

            // Two documents from the template: each is merged with the contact's fields into a file of its own.
            DocumentEntity[] letters = new DocumentEntity[2];
            for (int i = 0; i < letters.Length; i++)
            {
                DocumentEntity document = documents.CreateDefaultDocumentEntity();
                document.Contact = ClassFactory.Create<IContactAgent>().GetContact(contact.ContactId);
                document.Person = ClassFactory.Create<IPersonAgent>().GetPerson(person.PersonId);
                document.DocumentTemplate = ClassFactory.Create<IListAgent>().GetDocumentTemplate(10400);
                document.Header = "Letter to the bakery";
                document.Name = "docjob-letter.txt";
                document = documents.SaveDocumentEntity(document);
                letters[i] = documents.CreateNewPhysicalDocumentFromTemplate(contact.ContactId, 0, 0, document.DocumentId, 0, 0, 0, null);
            }
            using (Stream content = Text("Dear Fjellstue Bakeri, thank you."))
                documents.SetDocumentStream(letters[1], content, true);

            DocumentEntity read = documents.GetDocumentEntity(letters[0].DocumentId);
            Assert.Equal(("Letter to the bakery", contact.ContactId, 10400), (read.Header, read.Contact.ContactId, read.Associate.AssociateId));
            Assert.Equal("Dear Fjellstue Bakeri", Read(documents.GetDocumentStream(letters[0].DocumentId)));
            Assert.Equal("Dear Fjellstue Bakeri, thank you.", Read(documents.GetDocumentStream(letters[1].DocumentId)));

            // The letters are among the person's documents, but not among the person's published ones: none is published.
            Assert.Contains(documents.GetPersonDocumentsByDate(person.PersonId, false, DateTime.MinValue, DateTime.MaxValue, 10), d => d.DocumentId == letters[0].DocumentId);
            Assert.Empty(documents.GetPublishedPersonDocumentsByDate(person.PersonId, false, DateTime.MinValue, DateTime.MaxValue, 10));
        }

        [Fact]
        public void DocumentFromAnHtmlTemplateMergesItsEscapedTag()
        {
            // An HTML editor saves the tag typed as <name> with its brackets escaped.
            string templates = Path.Combine(NetServerSetup.Settings["ZenreTix:Documents:ArchivePath"], "Template");
            Directory.CreateDirectory(templates);
            File.WriteAllText(Path.Combine(templates, "docjob-letter.htm"), "<p>Dear &lt;name&gt;</p>");
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM DOCTMPL WHERE DOCTMPL_ID = @id; " +
                "INSERT INTO DOCTMPL (DOCTMPL_ID, NAME, FILENAME, RECORD_TYPE) VALUES (@id, 'docjob html letter', 'docjob-letter.htm', @type)", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", 10401);
                command.Parameters.AddWithValue("@type", (short)DocTmplType.Document);
                command.ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10400, "docjob");
            ContactEntity contact = Data.ContactJobTests.SaveContactWithPerson("Fjellstue Bakeri", "Per", "Bakke").Contact;
            IDocumentAgent documents = ClassFactory.Create<IDocumentAgent>();

            DocumentEntity document = documents.CreateDefaultDocumentEntity();
            document.Contact = ClassFactory.Create<IContactAgent>().GetContact(contact.ContactId);
            document.DocumentTemplate = ClassFactory.Create<IListAgent>().GetDocumentTemplate(10401);
            document.Header = "Letter to the bakery";
            document.Name = "docjob-letter.htm";
            document = documents.SaveDocumentEntity(document);
            DocumentEntity letter = documents.CreateNewPhysicalDocumentFromTemplate(contact.ContactId, 0, 0, document.DocumentId, 0, 0, 0, null);

            Assert.Equal("<p>Dear Fjellstue Bakeri</p>", Read(documents.GetDocumentStream(letter.DocumentId)));
        }

        [Fact]
        public void AttentionSalutationFromATooltipThatNamesItselfIsMerged()
        {
            // A Mr/Ms list item as the admin client stores it, its tooltip a template that names the attention salutation again.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM MRMRS WHERE MRMRS_ID = @id; " +
                "INSERT INTO MRMRS (MRMRS_ID, NAME, TOOLTIP) VALUES (@id, 'docjob-mrs', 'Dear <atsa>')", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", 10402);
                command.ExecuteNonQuery();
            }
            BehindTheLicenceCheck.SignIn(10400, "docjob");
            ClassFactory.Create<IDiagnosticsAgent>().FlushCachesByName(new[] { "MDOListTableMrMrsCache" });
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Fjellstue Bakeri", "Per", "Bakke");
            IPersonAgent persons = ClassFactory.Create<IPersonAgent>();
            PersonEntity entity = persons.GetPersonEntity(person.PersonId);
            entity.Mrmrs = "docjob-mrs";
            persons.SavePersonEntity(entity);

            // The nested tag gives nothing rather than waiting for the expansion around it.
            var merge = System.Threading.Tasks.Task.Run(() => ClassFactory.Create<IDocumentAgent>().SubstituteTemplateVariables("<atsa>",
                GeneratorEncoding.Text, contact.ContactId, person.PersonId, 0, 0, 0, 0, 0, null));
            Assert.True(merge.Wait(System.TimeSpan.FromSeconds(60)));
            Assert.Equal("Dear ", merge.Result);
        }

        // The address tag of a person who uses the own address, in a country whose layout has no person format, merges empty.
        [Fact]
        public void PersonAddressTagInACountryWithoutAPersonFormatIsMergedEmpty()
        {
            BehindTheLicenceCheck.SignIn(94539, "docjob38");
            Data.ContactJobTests.AddCountryWithoutAPersonAddressFormat();
            var (contact, person) = Data.ContactJobTests.SaveContactWithPerson("Fjellvik Sag AS", "Siv", "Berg");
            Data.ContactJobTests.Query($"UPDATE PERSON SET COUNTRY_ID = 94538, USEPERSONADDRESS = 1 WHERE PERSON_ID = {person.PersonId}");

            Assert.Equal("", ClassFactory.Create<IDocumentAgent>().SubstituteTemplateVariables("<fad1>",
                GeneratorEncoding.Text, contact.ContactId, person.PersonId, 0, 0, 0, 0, 0, null));
        }
    }
}
