using System;
using System.Linq;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Diagnostics
{
    /// <summary>
    /// The diagnostics, import and replication jobs in local mode, behind the licence check.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class SystemJobTests
    {
        public SystemJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        static void Execute(string sql)
        {
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            {
                connection.Open();
                new MySqlCommand(sql, connection).ExecuteNonQuery();
            }
        }

        [Fact]
        public void CacheFlushedContactsImportedAndASatelliteRead()
        {
            BehindTheLicenceCheck.SignIn(10500, "systemjob");

            // The associate cache is listed; a name changed under it shows once that cache is flushed by name.
            IDiagnosticsAgent diagnostics = ClassFactory.Create<IDiagnosticsAgent>();
            Assert.Contains("SoListProviderFactory", diagnostics.GetCacheNames());
            Assert.Equal("systemjob", AssociateCache.GetCurrent().GetAssociateName(10500));
            Execute("UPDATE ASSOCIATE SET NAME = 'systemjob2' WHERE ASSOCIATE_ID = 10500");
            Assert.Equal("systemjob", AssociateCache.GetCurrent().GetAssociateName(10500));
            diagnostics.FlushCachesByName(new[] { nameof(AssociateCache) });
            Assert.Equal("systemjob2", AssociateCache.GetCurrent().GetAssociateName(10500));

            // An import file as the client hands it over: the header names the columns, each line one contact.
            string word = "imp" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string[] file = { "contact.name;contact.department", word + " One;Sales", word + " Two;Support" };
            IImportAgent import = ClassFactory.Create<IImportAgent>();
            ImportLine[] lines = file.Skip(1).Select(l =>
            {
                ImportLine line = import.CreateDefaultImportLine(2);
                line.Values = l.Split(';');
                line.Selected = true;
                return line;
            }).ToArray();
            int[] result = import.SaveImport(lines, file[0].Split(';'), true, "en-US", "");
            Assert.Equal(2, result[1]);
            ArchiveListItem[] rows = ClassFactory.Create<IArchiveAgent>().GetArchiveListByColumns(FindContactProviderConstants.ProviderName,
                new[] { "name", "department" }, new[] { new ArchiveOrderByInfo("name") }, new[] { new ArchiveRestrictionInfo("name", "begins", word) }, null, 0, 10);
            Assert.Equal(new[] { word + " One/Sales", word + " Two/Support" }, rows.Select(r => r.ColumnData["name"].DisplayValue + "/" + r.ColumnData["department"].DisplayValue));

            // Satellites are made by the travel administration, not here: a satellite and its area as it leaves them are read,
            // and the area's free-text search switched on.
            Execute("DELETE FROM AREA WHERE AREA_ID = 10500; DELETE FROM SATELLITE WHERE SATELLITE_ID = 10500; " +
                "INSERT INTO AREA (AREA_ID, NAME) VALUES (10500, 'Nordland'); INSERT INTO SATELLITE (SATELLITE_ID, AREA_ID) VALUES (10500, 10500)");
            IReplicationAgent replication = ClassFactory.Create<IReplicationAgent>();
            Assert.Equal("Nordland", replication.GetSatellite(10500).Area.Name);
            replication.SetFreetextSearchEnabledOnArea(10500, true);
            Assert.True(replication.GetArea(10500).FreetextEnabeled);
        }

        [Fact]
        public void ImportPreviewFindsAPersonByTheLastOfItsEmailAddresses()
        {
            BehindTheLicenceCheck.SignIn(10501, "importjob");
            // The user's import rule, as the admin client saves it: persons are matched by their e-mail addresses.
            ClassFactory.Create<IPreferenceAgent>().SavePreference(new Preference { Specification = new PreferenceSpec { Section = "Import", Key = "AdminImportPersonDuplicate" },
                RawValue = ((int)ImportPersonDuplicateMatch.EMailAddress).ToString() });
            string word = "imp" + Guid.NewGuid().ToString("N").Substring(0, 12), mail = Guid.NewGuid().ToString("N").Substring(0, 12);
            PersonEntity person = Data.ContactJobTests.SaveContactWithPerson(word, "Kari", "Lund").Person;
            IPersonAgent persons = ClassFactory.Create<IPersonAgent>();
            PersonEntity entity = persons.GetPersonEntity(person.PersonId);
            entity.Emails = new[] { new EntityElement { Value = $"b.{mail}@kunde.example", Description = "" } };
            persons.SavePersonEntity(entity);

            // A line naming the stored address after one that sorts before it: the stored person is the one updated.
            string[] header = { "contact.name", "person.firstname", "person.lastname", "person.title", "person.email", "person.email" };
            IImportAgent import = ClassFactory.Create<IImportAgent>();
            ImportLine line = import.CreateDefaultImportLine(header.Length);
            line.Values = new[] { word, "Kari", "Lund", "Dr", $"a.{mail}@kunde.example", $"b.{mail}@kunde.example" };
            line.Selected = true;
            Assert.Equal(ImportAction.UpdatePerson, import.PreviewImport(new[] { line }, header, "en-US", "")[0].Operation & ImportAction.UpdatePerson);
        }
    }
}
