using System;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.CustomerService.Ajax;
using ZenreTix.Data;
using ZenreTix.Factory;

namespace Enterprise.Tests.CustomerService
{
    /// <summary>
    /// The customer service jobs behind the licence check and the checks of their modules: tickets, mailboxes and chat through
    /// the customer service's ajax program (its stand-in, where the database's customer-service settings point), and CRMScripts.
    /// </summary>
    [Collection(NetServerSetup.Collection)]
    public class CustomerServiceJobTests
    {
        static readonly string Database = "Server=127.0.0.1;Database=" + NetServerSetup.Settings["ZenreTix:Data:Database:TablePrefix"] + ";User ID=crm;Password=crm";

        public CustomerServiceJobTests()
        {
            _ = NetServerSetup.Provider;
        }

        static CsAjaxService StartCustomerService()
        {
            QuadaDor database = QuadaDor.GetCurrent();
            return new CsAjaxService(database.EJconfigCgiUrlInternal + database.EJconfigCgiBin + "/", Database);
        }

        // The function right that the job asks of the user's role (the role and link with the user's id), as the admin client grants it.
        static void Grant(int id, string functionRight)
        {
            using (var connection = new MySqlConnection(Database))
            using (var command = new MySqlCommand("DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = @id; DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = @id; " +
                "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (@id, @name); " +
                "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (@id, @id, @id)", connection))
            {
                connection.Open();
                command.Parameters.AddWithValue("@id", id);
                command.Parameters.AddWithValue("@name", functionRight);
                command.ExecuteNonQuery();
            }
        }

        // A ticket on a person, and a message on it, saved through the ticket agent and read back by id.
        [Fact]
        public void TicketWithAMessageOnThePersonIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(10700, "csticket", "ej-mod-ticket");
            var (_, person) = Data.ContactJobTests.SaveContactWithPerson("Havbris Kafé", "Ola", "Havbris");

            using (StartCustomerService())
            {
                ITicketAgent tickets = ClassFactory.Create<ITicketAgent>();
                TicketEntity ticket = tickets.CreateDefaultTicketEntity();
                ticket.Title = "Coffee machine leaks";
                ticket.Person = new Person { PersonId = person.PersonId };
                ticket = tickets.GetTicketEntity(tickets.SaveTicketEntity(ticket).TicketId);

                TicketMessageEntity message = tickets.CreateDefaultTicketMessageEntity();
                message.Ticket.TicketId = ticket.TicketId;
                message.Person = ticket.Person;
                message.Body = "Water under the machine every morning.";
                TicketMessageEntity read = tickets.GetTicketMessageEntity(tickets.SaveTicketMessageEntity(message).EjMessageId);

                Assert.Equal(("Coffee machine leaks", person.PersonId), (ticket.Title, ticket.Person.PersonId));
                Assert.Equal((message.Body, ticket.TicketId, person.PersonId), (read.Body, read.Ticket.TicketId, read.Person.PersonId));
            }
        }

        // A mailbox that the customer service fetches mail from, saved by a user whose role may administer the customer
        // service, is listed among its mailboxes.
        [Fact]
        public void MailboxOfTheCustomerServiceIsListed()
        {
            Grant(10701, "cs-system");
            BehindTheLicenceCheck.SignIn(10701, "csmailbox");

            using (StartCustomerService())
            {
                ICustomerServiceAgent customerService = ClassFactory.Create<ICustomerServiceAgent>();
                MailboxEntity mailbox = customerService.CreateDefaultMailboxEntity();
                mailbox.ServerType = MailboxType.Imap;
                mailbox.Server = "127.0.0.1";
                mailbox.Port = 143;
                mailbox.Username = "crmmail";
                mailbox.Password = "crmmail";
                mailbox.Address = "support." + Guid.NewGuid().ToString("N") + "@localhost";
                int id = customerService.SaveMailboxEntity(mailbox).MailInFilterId;

                Assert.Equal(mailbox.Address, Assert.Single(customerService.GetMailboxes(), m => m.MailInFilterId == id).Address);
            }
        }

        // A chat topic, kept by an administrator, with a session for it and a message in that session, read back by their ids.
        [Fact]
        public void ChatTopicWithASessionAndAMessageIsSavedAndReadBack()
        {
            Grant(10702, "admin-all");
            BehindTheLicenceCheck.SignIn(10702, "cschat", "chat");

            using (StartCustomerService())
            {
                IChatAgent chat = ClassFactory.Create<IChatAgent>();
                ChatTopicEntity topic = chat.CreateDefaultChatTopicEntity();
                topic.Name = "Kundeservice " + Guid.NewGuid().ToString("N");
                topic = chat.SaveChatTopicEntity(topic);
                ChatSessionEntity session = chat.CreateChatSessionForTopic(topic.ChatTopicId);
                chat.AddChatMessage(session.ChatSessionId, new ChatMessage { Type = ChatMessageType.ToCustomer, Author = "cschat", Message = "Hei, hva kan vi hjelpe med?" });

                Assert.Equal(topic.Name, chat.GetChatTopicEntity(topic.ChatTopicId).Name);
                Assert.Equal(topic.ChatTopicId, chat.GetChatSessionEntity(session.ChatSessionId).TopicId);
                Assert.Equal("Hei, hva kan vi hjelpe med?", Assert.Single(chat.GetChatMessages(session.ChatSessionId, 0)).Message);
            }
        }

        // A CRMScript, saved by a user whose role may administer the customer service, read back by id.
        [Fact]
        public void CrmScriptIsSavedAndReadBack()
        {
            Grant(10703, "cs-system");
            BehindTheLicenceCheck.SignIn(10703, "csscript", "ej-mod-blogic");
            ICRMScriptAgent scripts = ClassFactory.Create<ICRMScriptAgent>();

            CRMScriptEntity script = scripts.CreateDefaultCRMScriptEntity();
            script.Name = "Greeting";
            script.Source = "print(\"Hei\");";
            CRMScriptEntity read = scripts.GetCRMScriptEntity(scripts.SaveCRMScriptEntity(script).EjscriptId);

            Assert.Equal(("Greeting", "print(\"Hei\");"), (read.Name, read.Source));
        }
    }
}
