using System;
using MySqlConnector;
using Xunit;
using ZenreTix.CRM.Services;
using ZenreTix.CustomerService.Ajax;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace Enterprise.Tests.CustomerService
{
    /// <summary>
    /// The customer service jobs behind the licence check: tickets and mailboxes through the customer service's ajax program
    /// (its stand-in, where the database's customer-service settings point), chat and CRMScript up to their module licences.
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

        static object Query(string sql, params (string Name, object Value)[] values)
        {
            using (var connection = new MySqlConnection(Database))
            using (var command = new MySqlCommand(sql, connection))
            {
                connection.Open();
                foreach (var (name, value) in values)
                    command.Parameters.AddWithValue(name, value);
                return command.ExecuteScalar();
            }
        }

        // A ticket on a person, and a message on it, saved through the ticket agent and read back through the message. The
        // ticket itself is not read back: reading a ticket needs the ticket module licence (TicketSentry), and none is held.
        [Fact]
        public void TicketWithAMessageOnThePersonIsSavedAndReadBack()
        {
            BehindTheLicenceCheck.SignIn(10100, "csticket");
            IContactAgent contacts = ClassFactory.Create<IContactAgent>();
            IPersonAgent persons = ClassFactory.Create<IPersonAgent>();
            ContactEntity contact = contacts.CreateDefaultContactEntity();
            contact.Name = "Havbris Kafé";
            PersonEntity personEntity = persons.CreateDefaultByContactId(contacts.SaveContactEntity(contact).ContactId);
            personEntity.Firstname = "Ola";
            personEntity.Lastname = "Havbris";
            Person person = persons.GetPerson(persons.SavePersonEntity(personEntity).PersonId);

            using (StartCustomerService())
            {
                ITicketAgent tickets = ClassFactory.Create<ITicketAgent>();
                TicketEntity ticket = tickets.CreateDefaultTicketEntity();
                ticket.Title = "Coffee machine leaks " + Guid.NewGuid().ToString("N");
                ticket.Person = person;
                Assert.Null(tickets.SaveTicketEntity(ticket));

                TicketMessageEntity message = tickets.CreateDefaultTicketMessageEntity();
                message.Ticket.TicketId = Convert.ToInt32(Query("SELECT ID FROM TICKET WHERE TITLE = @title", ("@title", ticket.Title)));
                message.Person = person;
                message.Body = "Water under the machine every morning.";
                TicketMessageEntity read = tickets.GetTicketMessageEntity(tickets.SaveTicketMessageEntity(message).EjMessageId);

                Assert.Equal((message.Body, ticket.Title, person.PersonId, person.PersonId), (read.Body, read.Ticket.Title, read.Ticket.CustId, read.Person.PersonId));
            }
        }

        // A mailbox that the customer service fetches mail from, saved by a user whose role may administer the customer
        // service, is listed among its mailboxes.
        [Fact]
        public void MailboxOfTheCustomerServiceIsListed()
        {
            Query("DELETE FROM FUNCTIONRIGHTROLELINK WHERE FUNCTIONRIGHTROLELINK_ID = 10101; DELETE FROM FUNCTIONRIGHT WHERE FUNCTIONRIGHT_ID = 10101; " +
                "INSERT INTO FUNCTIONRIGHT (FUNCTIONRIGHT_ID, NAME) VALUES (10101, 'cs-system'); " +
                "INSERT INTO FUNCTIONRIGHTROLELINK (FUNCTIONRIGHTROLELINK_ID, ROLEID, FUNCTIONRIGHTID) VALUES (10101, 10101, 10101)");
            BehindTheLicenceCheck.SignIn(10101, "csmailbox");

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

        // A chat topic (and so its sessions and their messages) needs the chat licence, and none is held.
        [Fact]
        public void ChatTopicIsRefusedWithoutTheChatLicence()
        {
            BehindTheLicenceCheck.SignIn(10102, "cschat");

            var refusal = Assert.ThrowsAny<Exception>(() => ClassFactory.Create<IChatAgent>().CreateDefaultChatTopicEntity());
            Assert.Equal("zenretix.chat", Assert.IsType<SoLicenseException>(refusal.InnerException).Message);
        }

        // A CRMScript needs the business logic module licence, and none is held.
        [Fact]
        public void CrmScriptIsRefusedWithoutTheBusinessLogicLicence()
        {
            BehindTheLicenceCheck.SignIn(10103, "csscript");

            var refusal = Assert.ThrowsAny<Exception>(() => ClassFactory.Create<ICRMScriptAgent>().CreateDefaultCRMScriptEntity());
            Assert.Equal("zenretix.ej-mod-blogic", Assert.IsType<SoLicenseException>(refusal.InnerException).Message);
        }
    }
}
