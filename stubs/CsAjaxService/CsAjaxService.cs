// Stand-in for the customer service application's "ajax" program (ajax.exe of the CS web application, not part of this
// source). The app server's ServiceFacade (CRM/Services/Implementation/ServiceFacades) posts each call to it over HTTP: the
// method in the query string (action=Facade.<Service>.<Method>), its arguments as one JSON object in the body, the result
// as JSON in the answer, a failure as {"ExceptionName", "ExceptionMessage"}. It listens on 127.0.0.1 at the address the
// CRM's customer-service settings name (CONFIG: CGI_URL_INTERNAL + CGI_BIN) and answers only the calls of the ticket,
// mailbox and chat jobs, over the CRM tables they name, taking new ids from the SEQUENCE table as the CRM does.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ZenreTix.CustomerService.Ajax
{
    public sealed class CsAjaxService : IDisposable
    {
        readonly HttpListener _listener = new HttpListener();
        readonly string _connectionString;

        /// <param name="urlPrefix">Where the CRM finds the program's folder, e.g. http://127.0.0.1:8019/scripts/</param>
        /// <param name="connectionString">The CRM database (the one its TablePrefix names)</param>
        public CsAjaxService(string urlPrefix, string connectionString)
        {
            _connectionString = connectionString;
            _listener.Prefixes.Add(urlPrefix);
            _listener.Start();
            Task.Run(ListenAsync);
        }

        public void Dispose() => _listener.Close();

        async Task ListenAsync()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await _listener.GetContextAsync(); }
                catch (Exception) { return; }
                Answer(context);
            }
        }

        void Answer(HttpListenerContext context)
        {
            string answer;
            try
            {
                string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
                answer = JsonConvert.SerializeObject(Call(context.Request.QueryString["action"], body == "" ? new JObject() : JObject.Parse(body)));
            }
            catch (Exception e)
            {
                context.Response.StatusCode = 500;
                answer = JsonConvert.SerializeObject(new { ExceptionName = e.GetType().Name, ExceptionMessage = e.Message });
            }
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        object Call(string action, JObject arguments)
        {
            using (var connection = new MySqlConnection(_connectionString))
            {
                connection.Open();
                switch (action)
                {
                    case "Facade.Ticket.SaveTicketEntityCore":
                        return SaveTicket(connection, (JObject)arguments["ticketEntity"]);
                    case "Facade.Ticket.SaveTicketMessageEntityCore":
                        return SaveTicketMessage(connection, (JObject)arguments["ticketMessageEntity"]);
                    case "Facade.CustomerService.GetMailboxes":
                        return GetMailboxes(connection);
                    case "Facade.Chat.SaveChatSessionEntityCore":
                        return SaveChatSession(connection, (JObject)arguments["chatSessionEntity"]);
                    case "Facade.Chat.AddChatMessage":
                        return AddChatMessage(connection, (int)arguments["chatSessionId"], (JObject)arguments["message"]);
                    case "Facade.Chat.GetChatMessages":
                        return GetChatMessages(connection, (int)arguments["chatSessionId"], (int)arguments["after"]);
                    default:
                        throw new NotSupportedException("The customer service stand-in does not answer " + action);
                }
            }
        }

        // The ticket's row (a new one when its id is 0), with the values the ticket entity carries; its id.
        int SaveTicket(MySqlConnection connection, JObject ticket)
        {
            int id = (int)ticket["TicketId"];
            bool isNew = id == 0;
            if (isNew)
                id = NextId(connection, "ticket");
            Execute(connection, isNew
                ? "INSERT INTO TICKET (ID, TITLE, CUST_ID, CATEGORY, ORIG_CATEGORY, TICKET_STATUS, STATUS, PRIORITY, ORIG_PRIORITY, OWNED_BY, CREATED_BY, AUTHOR, SLEVEL, ORIGIN, CREATED_AT, LAST_CHANGED) " +
                  "VALUES (@id, @title, @person, @category, @category, @ticketStatus, @status, @priority, @priority, @owner, @creator, @author, @slevel, @origin, @now, @now)"
                : "UPDATE TICKET SET TITLE = @title, CUST_ID = @person, CATEGORY = @category, TICKET_STATUS = @ticketStatus, STATUS = @status, PRIORITY = @priority, " +
                  "OWNED_BY = @owner, AUTHOR = @author, SLEVEL = @slevel, ORIGIN = @origin, LAST_CHANGED = @now WHERE ID = @id",
                ("@id", id), ("@title", (string)ticket["Title"] ?? ""), ("@person", Id(ticket, "Person.PersonId")),
                ("@category", Id(ticket, "Category.TicketCategoryId")), ("@ticketStatus", Id(ticket, "Status.TicketStatusId")),
                ("@status", (int)ticket["BaseStatus"]), ("@priority", Id(ticket, "Priority.TicketPriorityId")),
                ("@owner", EjUserId(connection, ticket, "OwnedBy")), ("@creator", EjUserId(connection, ticket, "CreatedBy")),
                ("@author", (string)ticket["Author"] ?? ""), ("@slevel", (int)ticket["Slevel"]), ("@origin", (int)ticket["Origin"]),
                ("@now", DateTime.UtcNow));
            return id;
        }

        // The message's row on its ticket (a new one when its id is 0), and the ticket's message count; its id.
        int SaveTicketMessage(MySqlConnection connection, JObject message)
        {
            int id = (int)message["EjMessageId"];
            bool isNew = id == 0;
            if (isNew)
                id = NextId(connection, "ej_message");
            int ticketId = Id(message, "Ticket.TicketId");
            Execute(connection, isNew
                ? "INSERT INTO EJ_MESSAGE (ID, TICKET_ID, SEARCH_TITLE, CREATED_AT, CREATED_BY, TYPE, MESSAGE_CATEGORY, AUTHOR, SLEVEL, MESSAGE_ID, TIME_SPENT, BODY, HTML_BODY, " +
                  "EMAIL_HEADER, MAIL_SORTER, CUSTOMER_ID, IMPORTANT) VALUES (@id, @ticket, @title, @now, @creator, @type, @category, @author, @slevel, @messageId, @timeSpent, @body, " +
                  "@htmlBody, @header, @sorter, @person, @important)"
                : "UPDATE EJ_MESSAGE SET SEARCH_TITLE = @title, TYPE = @type, MESSAGE_CATEGORY = @category, AUTHOR = @author, SLEVEL = @slevel, TIME_SPENT = @timeSpent, " +
                  "BODY = @body, HTML_BODY = @htmlBody, CUSTOMER_ID = @person, IMPORTANT = @important, CHANGED_AT = @now WHERE ID = @id",
                ("@id", id), ("@ticket", ticketId), ("@title", (string)message["SearchTitle"] ?? ""), ("@now", DateTime.UtcNow),
                ("@creator", EjUserId(connection, message, "CreatedBy")), ("@type", (int)message["Type"]), ("@category", (int)message["MessageCategory"]),
                ("@author", (string)message["Author"] ?? ""), ("@slevel", (int)message["Slevel"]), ("@messageId", (string)message["MessageId"] ?? ""),
                ("@timeSpent", (int)message["TimeSpent"]), ("@body", (string)message["Body"] ?? ""), ("@htmlBody", (string)message["HtmlBody"] ?? ""),
                ("@header", (string)message["EmailHeader"] ?? ""), ("@sorter", (string)message["MailSorter"] ?? ""),
                ("@person", Id(message, "Person.PersonId")), ("@important", (bool)message["Important"] ? 1 : 0));
            Execute(connection, "UPDATE TICKET SET NUM_MESSAGES = (SELECT COUNT(*) FROM EJ_MESSAGE WHERE TICKET_ID = @ticket), LAST_CHANGED = @now WHERE ID = @ticket",
                ("@ticket", ticketId), ("@now", DateTime.UtcNow));
            return id;
        }

        // The mailboxes that the customer service fetches mail from, with the category and priority their mail gets.
        static object GetMailboxes(MySqlConnection connection)
        {
            using (var command = new MySqlCommand("SELECT m.ID, m.ADDRESS, COALESCE(c.FULLNAME, ''), COALESCE(p.NAME, '') FROM MAIL_IN_FILTER m " +
                "LEFT JOIN EJ_CATEGORY c ON c.ID = m.CATEGORY_ID LEFT JOIN TICKET_PRIORITY p ON p.ID = m.PRIORITY ORDER BY m.ID", connection))
            using (var reader = command.ExecuteReader())
            {
                var mailboxes = new JArray();
                while (reader.Read())
                    mailboxes.Add(new JObject { ["MailInFilterId"] = reader.GetInt32(0), ["Address"] = reader.GetString(1), ["CategoryName"] = reader.GetString(2), ["PriorityName"] = reader.GetString(3) });
                return mailboxes;
            }
        }

        // A new chat session's row in its topic (the CRM writes the rest of the session's values to the row itself, by the id
        // returned); a saved session keeps its row. Its id.
        int SaveChatSession(MySqlConnection connection, JObject session)
        {
            int id = (int)session["ChatSessionId"];
            if (id != 0)
                return id;
            id = NextId(connection, "chat_session");
            Execute(connection, "INSERT INTO CHAT_SESSION (ID, TOPIC_ID, USER_ID, STATUS, SESSION_KEY, WHEN_STARTED) VALUES (@id, @topic, @user, @status, @key, @started)",
                ("@id", id), ("@topic", (int)session["TopicId"]), ("@user", EjUserId(connection, session, "User")), ("@status", (int)session["Status"]),
                ("@key", (string)session["SessionKey"] ?? ""), ("@started", (DateTime)session["WhenStarted"]));
            return id;
        }

        // The message's row in its chat session, posted now; the message with its id.
        JObject AddChatMessage(MySqlConnection connection, int sessionId, JObject message)
        {
            message["ChatMessageId"] = NextId(connection, "chat_message");
            message["ChatSessionId"] = sessionId;
            message["WhenPosted"] = DateTime.Now;
            Execute(connection, "INSERT INTO CHAT_MESSAGE (ID, SESSION_ID, MESSAGE, WHEN_POSTED, SPECIAL_TYPE, SPECIAL_PARAM, READ_BY_CUSTOMER, TYPE, AUTHOR) " +
                "VALUES (@id, @session, @message, @posted, @specialType, @specialParam, @read, @type, @author)",
                ("@id", (int)message["ChatMessageId"]), ("@session", sessionId), ("@message", (string)message["Message"] ?? ""), ("@posted", (DateTime)message["WhenPosted"]),
                ("@specialType", (int)message["SpecialType"]), ("@specialParam", (string)message["SpecialParam"] ?? ""), ("@read", (int)message["ReadByCustomer"]),
                ("@type", (int)message["Type"]), ("@author", (string)message["Author"] ?? ""));
            return message;
        }

        // The messages of a chat session after the given message id, in the order they were posted.
        static JArray GetChatMessages(MySqlConnection connection, int sessionId, int after)
        {
            using (var command = new MySqlCommand("SELECT ID, TYPE, MESSAGE, AUTHOR, READ_BY_CUSTOMER, SPECIAL_TYPE, SPECIAL_PARAM, WHEN_POSTED FROM CHAT_MESSAGE " +
                "WHERE SESSION_ID = @session AND ID > @after ORDER BY ID", connection))
            {
                command.Parameters.AddWithValue("@session", sessionId);
                command.Parameters.AddWithValue("@after", after);
                using (var reader = command.ExecuteReader())
                {
                    var messages = new JArray();
                    while (reader.Read())
                        messages.Add(new JObject { ["ChatMessageId"] = reader.GetInt32(0), ["ChatSessionId"] = sessionId, ["Type"] = reader.GetInt16(1), ["Message"] = reader.GetString(2),
                            ["Author"] = reader.GetString(3), ["ReadByCustomer"] = reader.GetInt16(4), ["SpecialType"] = reader.GetInt16(5), ["SpecialParam"] = reader.GetString(6),
                            ["WhenPosted"] = reader.GetDateTime(7) });
                    return messages;
                }
            }
        }

        static int Id(JObject entity, string path) => (int?)entity.SelectToken(path) ?? 0;

        // Tickets and messages name their users by customer-service user id (the associate's EJUSERID).
        static int EjUserId(MySqlConnection connection, JObject entity, string associate)
        {
            using (var command = new MySqlCommand("SELECT EJUSERID FROM ASSOCIATE WHERE ASSOCIATE_ID = @id", connection))
            {
                command.Parameters.AddWithValue("@id", Id(entity, associate + ".AssociateId"));
                return Convert.ToInt32(command.ExecuteScalar() ?? Id(entity, associate + ".EjUserId"));
            }
        }

        // The next id of a table, as Sequence.GetNext takes it: next_id raised by one, the one before handed out.
        static int NextId(MySqlConnection connection, string table)
        {
            using (var transaction = connection.BeginTransaction())
            using (var command = new MySqlCommand("UPDATE SEQUENCE SET NEXT_ID = NEXT_ID + 1 WHERE TABLENAME = @table; SELECT NEXT_ID - 1 FROM SEQUENCE WHERE TABLENAME = @table", connection, transaction))
            {
                command.Parameters.AddWithValue("@table", table);
                int id = Convert.ToInt32(command.ExecuteScalar());
                transaction.Commit();
                return id;
            }
        }

        static void Execute(MySqlConnection connection, string sql, params (string Name, object Value)[] values)
        {
            using (var command = new MySqlCommand(sql, connection))
            {
                foreach (var (name, value) in values)
                    command.Parameters.AddWithValue(name, value);
                command.ExecuteNonQuery();
            }
        }
    }
}
