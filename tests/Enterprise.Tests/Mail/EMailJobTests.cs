using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using MailKit;
using MailKit.Net.Imap;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.Mail
{
    /// <summary>
    /// E-mail behind the licence check, against the mail servers that test.sh starts (Dovecot's IMAP and Exim's SMTP on
    /// 127.0.0.1, mailbox crmmail): the user's account on them, its folders and new mail read, a delivered message opened,
    /// a reply sent.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class EMailJobTests
    {
        public EMailJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        [Fact]
        public void DeliveredMessageIsReadOpenedAndAnswered()
        {
            BehindTheLicenceCheck.SignIn(10600, "mailuser");
            IEMailAgent mail = ClassFactory.Create<IEMailAgent>();
            if (mail.GetCurrentAccountId() > 0)
                mail.DeleteEMailAccount(mail.GetCurrentAccountId());
            EMailAccount account = mail.CreateDefaultEMailAccount();
            account.EMailAddress = "crmmail@localhost";
            account.IncomingCredentials = new ServiceAuth { Server = "127.0.0.1", Port = 143, AuthType = "", Username = "crmmail", Password = "crmmail" };
            account.OutgoingCredentials = new ServiceAuth { Server = "127.0.0.1", Port = 25, AuthType = "", Username = "crmmail", Password = "crmmail" };
            mail.SaveEMailAccount(account);

            // An order with an attachment, from an outside sender.
            string subject = "Order " + Guid.NewGuid().ToString("N");
            var body = new BodyBuilder { TextBody = "Please send ten crates." };
            body.Attachments.Add("order.txt", Encoding.UTF8.GetBytes("10 crates"));
            using (var smtp = new SmtpClient())
            {
                smtp.Connect("127.0.0.1", 25, SecureSocketOptions.None);
                smtp.Send(new MimeMessage(new[] { MailboxAddress.Parse("buyer@localhost") }, new[] { MailboxAddress.Parse("crmmail@localhost") }, subject, body.ToMessageBody()));
            }

            int inbox = mail.CacheFolderList().Single(folder => folder.Name == "INBOX").EmailFolderId;
            EMailEnvelope received = Arrived(mail, inbox, subject);
            var connection = new EMailConnectionInfo { ServerName = "127.0.0.1", UserName = "crmmail", Password = "", Folder = "INBOX" };
            EMailEntity opened = mail.GetEMailFromId(connection, received.ServerId, false, EMailFlags.None, true);
            EMailAttachment attachment = Assert.Single(opened.Attachments);
            Assert.Equal(("buyer@localhost", "Please send ten crates.", "order.txt", "10 crates"),
                (received.From.Address, opened.PlainBody.Trim(), attachment.Filename, Encoding.UTF8.GetString(attachment.Stream)));
            // Its MIME text, through the program's mail parser.
            EMailEntity parsed = mail.CreateEMailFromMimeMessage(new StreamReader(mail.GetEMailAsStream(connection, received.ServerId, false)).ReadToEnd());
            Assert.Equal((subject, "order.txt"), (parsed.Subject, Assert.Single(parsed.Attachments).Filename));

            // The reply goes out through the account's SMTP server, its copy is kept among the sent items, and it arrives.
            EMailEntity reply = mail.CreateDefaultEMailEntity();
            reply.From = new EMailAddress { Address = "crmmail@localhost" };
            reply.To = new[] { new EMailAddress { Address = "crmmail@localhost" } };
            reply.Subject = "Re: " + subject;
            reply.PlainBody = "Ten crates are on their way.";
            EMailEntity sent = Assert.Single(mail.Send(new[] { reply }));
            Assert.Equal("Sent Items", sent.FolderName);
            EMailEnvelope answer = Arrived(mail, inbox, reply.Subject);
            // The order, read, is marked answered: on the server it is both.
            mail.MarkAsRead(connection, new[] { received.ServerId }, true);
            mail.SetRepliedAt(opened.MessageID);
            using (var imap = new ImapClient())
            {
                imap.Connect("127.0.0.1", 143, SecureSocketOptions.None);
                imap.Authenticate("crmmail", "crmmail");
                imap.Inbox.Open(FolderAccess.ReadOnly);
                MessageFlags flags = imap.Inbox.Fetch(new[] { new UniqueId((uint)received.ServerId) }, MessageSummaryItems.Flags).Single().Flags.Value;
                Assert.Equal(MessageFlags.Seen | MessageFlags.Answered, flags & (MessageFlags.Seen | MessageFlags.Answered));
            }

            mail.Delete(connection, new[] { received.ServerId, answer.ServerId }, "");
            connection.Folder = sent.FolderName;
            mail.Delete(connection, new[] { sent.ServerId }, "");
        }

        // A folder that is gone from the server is left out of the folder info; the folders that are there are still reported.
        [Fact]
        public void FolderInfoLeavesOutAFolderThatIsGone()
        {
            BehindTheLicenceCheck.SignIn(10600, "mailuser");
            var connection = new EMailConnectionInfo { ServerName = "127.0.0.1", UserName = "crmmail", Password = "crmmail", Folder = "INBOX" };
            EMailFolder[] folders = ClassFactory.Create<IEMailAgent>().GetFolderInfo(connection, new[] { "INBOX", "Gone" + Guid.NewGuid().ToString("N") });
            Assert.Equal("INBOX", Assert.Single(folders).Name);
        }

        // The new mail of the folder, asked for until the message with the subject has come (delivery takes a moment).
        static EMailEnvelope Arrived(IEMailAgent mail, int folderId, string subject)
        {
            for (int i = 0; i < 20; i++, Thread.Sleep(500))
            {
                EMailEnvelope envelope = mail.GetNewMail(new[] { folderId }).FirstOrDefault(e => e.Subject == subject);
                if (envelope != null)
                    return envelope;
            }
            throw new TimeoutException("No mail with the subject " + subject);
        }
    }
}
