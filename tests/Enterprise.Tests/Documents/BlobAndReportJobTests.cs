/*
 * Saves a blob entity and then its content as a separate stream, and reads both back. It also
 * saves a report and a label layout and checks how the label layout's description is split at a
 * semicolon. Each test signs in as its own associate before it creates any agents.
 */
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
    /// The BLOB and report jobs behind the licence check: a binary object and a report definition saved and read back.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class BlobAndReportJobTests
    {
        public BlobAndReportJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void BlobWithItsDataIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(10401, "blobjob");
            IBLOBAgent blobs = ClassFactory.Create<IBLOBAgent>();
            BlobEntity blob = blobs.CreateDefaultBlobEntity();
            blob.Description = "blobjob note";
            blob.MimeType = "text/plain";
            // The entity is saved before the stream because SetBlobStream needs the BlobId that
            // the save assigns.
            blob = blobs.SaveBlobEntity(blob);
            blobs.SetBlobStream(blob.BlobId, new MemoryStream(Encoding.UTF8.GetBytes("A note kept as a blob.")));

            BlobEntity read = blobs.GetBlobEntity(blob.BlobId);
            Assert.Equal(("blobjob note", "text/plain"), (read.Description, read.MimeType));
            // Disposing the reader also disposes the stream returned by GetBlobStream.
            using (var reader = new StreamReader(blobs.GetBlobStream(blob.BlobId)))
                Assert.Equal("A note kept as a blob.", reader.ReadToEnd());
        }

        [Fact]
        public void ReportIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(10402, "reportjob");
            IReportAgent reports = ClassFactory.Create<IReportAgent>();
            ReportEntity report = reports.CreateDefaultReportEntity();
            report.Name = "reportjob contacts";
            report.Description = "Contacts as a list";
            report.ReportCategory = ReportCategory.Contact;
            report.ReportLayout = ReportLayout.List;
            // The report's associate is the signed-in user's id, 10402, which is checked on the
            // read-back.
            report.AssociateId = 10402;
            report = reports.SaveReportEntity(report);

            ReportEntity read = reports.GetReportEntity(report.ReportId);
            Assert.Equal(("reportjob contacts", "Contacts as a list", ReportCategory.Contact, ReportLayout.List, 10402),
                (read.Name, read.Description, read.ReportCategory, read.ReportLayout, read.AssociateId));

            // A label layout whose stored description goes on after a ';': shown up to it, and kept after it when the shown part is changed.
            ReportLabelLayoutEntity layout = reports.CreateDefaultReportLabelLayoutEntity();
            layout.Name = "reportjob labels";
            layout.Description = "Etiketter 3x8;Avery L7160";
            layout = reports.SaveReportLabelLayoutEntity(layout);
            // The layout is read again so that the entity holds the description the way the agent
            // shows it.
            layout = reports.GetReportLabelLayoutEntity(layout.ReportLabelLayoutId);
            // The text after the semicolon is stored but not returned, so only the part before it
            // comes back.
            Assert.Equal("Etiketter 3x8", layout.Description);
            // Only the shown part is changed here, so the save has to keep the hidden suffix.
            layout.Description = "Etiketter 3x7";
            reports.SaveReportLabelLayoutEntity(layout);
            // The column is read straight from SORLABELLAYOUT, since the agent would hide the very
            // suffix being checked.
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=crm7;User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("SELECT DESCRIPTION FROM SORLABELLAYOUT WHERE SORLABELLAYOUT_ID = @id", connection))
            {
                command.Parameters.AddWithValue("@id", layout.ReportLabelLayoutId);
                connection.Open();
                // The expected value is the new shown part, then a semicolon, then the old suffix
                // unchanged.
                Assert.Equal("Etiketter 3x7;Avery L7160", command.ExecuteScalar());
            }
        }
    }
}
