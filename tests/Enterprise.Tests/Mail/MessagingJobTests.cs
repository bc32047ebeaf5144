using System;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Factory;

namespace Enterprise.Tests.Mail
{
    /// <summary>
    /// Messaging (SMS and other external systems) behind the licence check. The messages go out through messaging plug-ins
    /// that integrations make; none stands here, so the job is followed up to the hand-over to one.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class MessagingJobTests
    {
        public MessagingJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        // A plug-in's report on a message it sent (the row its send recorded) is stored and read back; a reply to that message
        // takes the message's session and is handed to the plug-in, which is missing.
        [Fact]
        public void DeliveryStatusIsKeptAndAReplyGoesToThePlugin()
        {
            BehindTheLicenceCheck.SignIn(10601, "messaging");
            string externalId = Guid.NewGuid().ToString("N");
            using (var connection = new MySqlConnection("Server=127.0.0.1;Database=" + NetServerSetup.Settings["ZenreTix:Data:Database:TablePrefix"] + ";User ID=crm;Password=crm"))
            using (var command = new MySqlCommand("DELETE FROM OUTGOING_MESSAGE WHERE ID = 10601; " +
                "INSERT INTO OUTGOING_MESSAGE (ID, SESSION_KEY, EXTERNAL_MESSAGE_ID, STATUS, PLUGIN) VALUES (10601, 'session-10601', @external, 1, 'sms')", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@external", externalId);
                command.ExecuteNonQuery();
            }
            IMessagingAgent messaging = ClassFactory.Create<IMessagingAgent>();
            Assert.Empty(messaging.GetPlugins());

            messaging.SetDeliveryStatus("sms", externalId, 2, "Delivered");
            MessageDeliveryStatus status = Assert.Single(messaging.GetDeliveryStatus(new[] { 10601 }));
            Assert.Equal((10601, 2, "Delivered"), (status.MessagingId, status.Status, status.StatusDescription));

            var reply = new OutgoingMessage { From = "+4712345678", To = "+4787654321", Content = "Thanks", Format = "sms/text", ParentMessagingId = 10601 };
            var refusal = Assert.ThrowsAny<Exception>(() => messaging.SendMessages("sms", new[] { reply }));
            Assert.IsType<NullReferenceException>(refusal.InnerException);
            Assert.Equal("session-10601", reply.SuggestedSessionKey);
        }
    }
}
