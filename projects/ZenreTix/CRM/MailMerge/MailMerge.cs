/*
 * Runs a mail merge over the members of a selection or a project, or only the current user in test
 * mode. For each recipient it merges a template document and hands the result to one or more
 * delivery systems, then mails an HTML status report to the current user. Start rebuilds all
 * per-run state, validates the settings and opens a session on each delivery system. It then reads
 * member rows, drops recipients marked for no mailings, retired or stopped, and processes the rest
 * in batches of 50. Each batch refreshes template variables, queues every recipient with the first
 * delivery system that accepts it, then delivers the queued items and, outside test mode, saves
 * follow-up interests, documents and tasks.
 */
#region Using

using System;
using System.Collections.Generic;
using System.IO;
using ZenreTix.CRM.ArchiveLists;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Mail;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Exceptions;
using ZenreTix.IO;
using ZenreTix.Diagnostics;
using ZenreTix.Util;
using ZenreTix.CRM.Entities;

#endregion

namespace ZenreTix.CRM.MailMerge
{
    /// <summary>
    /// Contains all the logic controlling the mailmerge process.
    /// </summary>
    public class MailMerge
    {
        /// <summary>
        /// Number of eligible recipients collected before a batch is processed. Start flushes the
        /// batch when the list reaches exactly this count and flushes any remainder after the loop,
        /// so 120 eligible members give batches of 50, 50 and 20.
        /// </summary>
        private const int _maxQueueSize = 50;

        /// <summary>
        /// Kept from the constructor and read everywhere. The other fields are rebuilt by Reset on
        /// every Start, so one instance can be started more than once.
        /// </summary>
        private MailMergeSettings _settings;
        private MailMergeData _data;
        private MailMergeProgress _progress;
        /// <summary>
        /// Order matters: QueueItem offers each recipient to these systems in list order and stops
        /// at the first one that accepts it.
        /// </summary>
        private List<MailMergeDeliveryBase> _deliverySystems;
        private MailMergeActivities _activities;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="settings"></param>
        public MailMerge(MailMergeSettings settings)
        {
            _settings = settings;
        }

        /// <summary>
        /// Builds fresh per-run state. Progress and data are created before the delivery systems
        /// because GetDeliverySystems passes both objects into each system's constructor, and the
        /// activities object is given the same data object. An unsupported delivery type throws
        /// here, before any session starts.
        /// </summary>
        private void Reset()
        {
            _progress = new MailMergeProgress();
            _data = new MailMergeData(_settings);
            _activities = new MailMergeActivities(_settings, _data);
            _deliverySystems = GetDeliverySystems(_settings.MailMergeDeliveryType);
        }

        /// <summary>
        /// Starts the mail merge process.
        /// </summary>
        public void Start()
        {
            Reset();
            // Validation reads _data.Document and _data.DocumentStream, so it must come after
            // Reset. It runs outside the try, so a failure throws before any session is started
            // and the finally block below does not run.
            ValidateSettings();

            try
            {
                foreach (MailMergeDeliveryBase deliverySystem in _deliverySystems)
                {
                    deliverySystem.StartSession();
                }

                // A null result means nothing is merged, but the sessions are still ended and the
                // report is still sent.
                IEnumerable<ArchiveRow> members = GetMembers();
                if (members != null)
                {
                    // Holds the (contact id, person id) pairs of the current batch; the same list
                    // is cleared and reused for each batch.
                    List<KeyValuePair<int, int>> contactPersonIds = new List<KeyValuePair<int, int>>();
                    foreach (ArchiveRow row in members)
                    {
                        // Counts every row read, whether skipped or not, for the status report.
                        _progress.MemberCount++;

                        // Ids fall back to 0 when the row has none of the known id columns.
                        // SkipRecipient ignores its person checks when the person id is 0 and its
                        // contact checks when the contact id is 0.
                        int contactId = GetContactId(row.ColumnData);
                        int personId = GetPersonId(row.ColumnData);

                        // Skip recipients with no mailings, stopped contact, retired person etc.
                        if (!SkipRecipient(contactId, personId, row.ColumnData))
                        {
                            contactPersonIds.Add(new KeyValuePair<int, int>(contactId, personId));
                            // Template variables, queuing and delivery run per batch rather than
                            // per row, so the data for up to 50 recipients is loaded in a single
                            // call to _data.UpdateTemplateVariables.
                            if (contactPersonIds.Count == _maxQueueSize)
                            {
                                UpdateTemplateVariables(contactPersonIds);
                                QueueRecipients(contactPersonIds);
                                ProcessQueuedRecipients();
                                contactPersonIds.Clear();
                            }
                        }
                        else
                        {
                            _progress.SkipCount++;
                        }
                    }

                    // Flush any items left in queue
                    if (contactPersonIds.Count > 0)
                    {
                        UpdateTemplateVariables(contactPersonIds);
                        QueueRecipients(contactPersonIds);
                        ProcessQueuedRecipients();
                    }
                }
            }

            catch (Exception exception)
            {
                // The error is logged and rethrown as an SoException with the original as inner
                // exception. Because the throw leaves Start, the temporary selection is not
                // deleted and no status report is sent for a failed run.
                SoLogger.LogError<MailMerge>(exception, "");
                throw new SoException("Fatal error occurred during mail merge task: " + exception.Message, exception);
            }

            finally
            {
                // Every delivery system gets EndSession here, whether or not the run succeeded.
                foreach (MailMergeDeliveryBase deliverySystem in _deliverySystems)
                {
                    deliverySystem.EndSession();
                }

                // The template stream held by the data object is closed here, on success and
                // failure alike.
                if (_data.DocumentStream != null)
                {
                    _data.DocumentStream.Close();
                }
            }

            // A temporary selection is deleted only after a successful run that is not a test;
            // test runs leave it in place.
            if (_settings.IsTemporarySelection && !_settings.TestOnly)
            {
				SelectionRow.GetFromIdxSelectionId(_settings.SelectionId).Delete();
            }

            // Reached only when the merge did not throw.
            SendStatusReport();
        }

        /// <summary>
        /// Collapses the batch into contact and person id lists for _data.UpdateTemplateVariables.
        /// An id is dropped only when it repeats the previous pair's id, so duplicates that are not
        /// adjacent stay. For pairs (5,10), (5,11), (6,0) the lists become [5,6] and [10,11,0]; a 0
        /// is dropped only when it comes first, because both trackers start at 0.
        /// </summary>
        private void UpdateTemplateVariables(List<KeyValuePair<int, int>> contactPersonIds)
        {
            int oldContactId = 0;
            int oldPersonId = 0;

            List<int> contactIds = new List<int>();
            List<int> personIds = new List<int>();

            foreach (KeyValuePair<int, int> pair in contactPersonIds)
            {
                if (oldContactId != pair.Key)
                {
                    contactIds.Add(pair.Key);
                    oldContactId = pair.Key;
                }
                if (oldPersonId != pair.Value)
                {
                    personIds.Add(pair.Value);
                    oldPersonId = pair.Value;
                }
            }
            _data.UpdateTemplateVariables(contactIds, personIds);
        }

        /// <summary>
        /// Picks the member source from the settings: test mode wins, then a positive selection id,
        /// and only otherwise the project. Each source requests the columns that GetContactId,
        /// GetPersonId and SkipRecipient look for under its own naming scheme.
        /// </summary>
        private IEnumerable<ArchiveRow> GetMembers()
        {
            IEnumerable<ArchiveRow> rows = null;

            if (_settings.TestOnly) // Test mode, just use a single row
            {
                // The test row targets the current user's own contact and person. Stop and retired
                // are set to "0" and both no-mail values to Mailings, so SkipRecipient does not
                // drop it.
                ArchiveRow row = new ArchiveRow();
                row.ColumnData.Add("contactId", new ArchiveColumnData(SoContext.CurrentPrincipal.ContactId.ToString()));
                row.ColumnData.Add("personId", new ArchiveColumnData(SoContext.CurrentPrincipal.PersonId.ToString()));
                row.ColumnData.Add("stop", new ArchiveColumnData("0"));
                row.ColumnData.Add("retired", new ArchiveColumnData("0"));
                row.ColumnData.Add("contactNoMail", new ArchiveColumnData(MailKind.Mailings.ToString()));
                row.ColumnData.Add("personNoMail", new ArchiveColumnData(MailKind.Mailings.ToString()));

                rows = new[] { row };
            }
            else if (_settings.SelectionId > 0)
            {
                // This is either a classic normal selection or a selection shadow linked to a selection entry
                // we need the TargetTableNumber column to determine which archive we should select from
                SelectionRow selection = SelectionRow.GetFromIdxSelectionId(_settings.SelectionId);

                // A target table number of 0 is treated the same as the contact table, so only
                // other table numbers go to a shadow selection archive.
                if (selection.TargetTableNumber == 0 || selection.TargetTableNumber == QuadaDor.GetCurrent().Dictionary["contact"].TableNumber)
                {
                    // classic normal selection of contacts only
                    string[] requestedFields = new string[] { "contactId", "personId", "stop", "retired", "contactNoMail", "personNoMail" };
                    rows = SelectionProvider.GetContactSelectionMembersRows(_settings.SelectionId, requestedFields, _settings.IncludeStoppedRecipients);
                }
                else
                {
                    // if it is a selection shadow linked to a classic selection with multiple contact/person or not contacts at all, we need to use a shadow selection archive
                    string selectionArchiveName = QuadaDor.GetCurrent().Dictionary.GetFromTableNumber(selection.TargetTableNumber).Name;
                    // Shadow selection rows carry qualified column names. GetContactId and
                    // GetPersonId look up the contact/ and projectMember/ variants, and
                    // SkipRecipient uses these qualified names when the unqualified ones are absent.
                    string[] requestedFields = new string[] { "contact/contactId", "person/personId", "projectMember/contactId", "projectMember/personId", "contact/stop", "person/retired", "contact/contactNoMail", "person/personNoMail" };
                    // Restricts the shadow archive to the rows of this selection.
                    ArchiveRestrictionInfo[] restrictions = new ArchiveRestrictionInfo[] { new ArchiveRestrictionInfo("selectionId", "=", _settings.SelectionId.ToString()) };

                    // The archive provider name is the target table's name with "ShadowSelection"
                    // appended.
                    IArchiveProvider selectionProvider = ArchiveProviderFactory.Create(string.Format("{0}ShadowSelection", selectionArchiveName));
                    (selectionProvider as IArchiveProviderHasColumns).SetOrderBy(new ArchiveOrderByInfo[] { new ArchiveOrderByInfo("targetRecordId", OrderBySortType.Ascending) });
                    (selectionProvider as IArchiveProviderHasColumns).SetDesiredColumns(requestedFields);
                    (selectionProvider as IArchiveProviderHasColumns).SetRestriction(restrictions);
                    (selectionProvider as IArchiveProviderHasRows).SetPagingInfo(int.MaxValue, 0);

                    // Rows are sorted by targetRecordId ascending, which keeps the rows of one
                    // target record next to each other. The previous-id checks in
                    // UpdateTemplateVariables and QueueRecipients only catch adjacent repeats.
                    rows = (selectionProvider as IArchiveProviderHasRows).GetRows(string.Empty);
                }
            }
            else
            {
                // Project member rows carry the flags under person-relative paths, which is why
                // SkipRecipient uses path names when neither test mode nor a selection is active.
                string[] requestedFields = new string[] { "contactId", "personId", "person/personContact/stop", "person/personContact/retired", "person/personContact/contactNoMail", "person/personNoMail" };
                rows = ProjectMemberProvider.GetProjectMembersRows(_settings.ProjectId, requestedFields, _settings.IncludeStoppedRecipients, _settings.IncludeRetiredRecipients);
            }

            return rows;
        }

        /// <summary>
        /// Maps the delivery type to an ordered list of systems. Electronic and MailAndFaxTest give
        /// mail followed by fax, so a recipient goes by fax only when mail delivery does not accept
        /// it. Any other value not listed throws SoException.
        /// </summary>
        private List<MailMergeDeliveryBase> GetDeliverySystems(EMailMergeTargetType type)
        {
            List<MailMergeDeliveryBase> systems = new List<MailMergeDeliveryBase>();
            switch (type)
            {
                case EMailMergeTargetType.Electronic:
                case EMailMergeTargetType.MailAndFaxTest:
                    systems.Add(new MailMergeDeliveryMail(_data, _progress));
                    systems.Add(new MailMergeDeliveryFax(_data, _progress));
                    break;
                case EMailMergeTargetType.Mail:
                    systems.Add(new MailMergeDeliveryMail(_data, _progress));
                    break;
                case EMailMergeTargetType.Fax:
                    systems.Add(new MailMergeDeliveryFax(_data, _progress));
                    break;
                case EMailMergeTargetType.Printer:
                    systems.Add(new MailMergeDeliveryPrinter(_data, _progress));
                    break;
                case EMailMergeTargetType.Xml:
                    systems.Add(new MailMergeDeliveryXml(_data, _progress));
                    break;
                case EMailMergeTargetType.XmlFax:
                    // XmlFax uses the same XML system, differing only in UseFax being set before
                    // it is added.
                    MailMergeDeliveryXml xmlDelivery = new MailMergeDeliveryXml(_data, _progress);
                    xmlDelivery.UseFax = true;
                    systems.Add(xmlDelivery);
                    break;
                default:
                    throw new SoException("Unsupported delivery target: " + type.ToString());
            }
            return systems;
        }

        /// <summary>
        /// Makes each pair current in _data, which QueueItem reads through TemplateVariables, and
        /// queues it. Follow-up work is queued only for accepted items and only outside test mode.
        /// Contact work runs when the contact id differs from the last accepted pair, and person
        /// work when the person id differs. The trackers are local, so they restart with each
        /// batch.
        /// </summary>
        private void QueueRecipients(List<KeyValuePair<int, int>> contactPersonIds)
        {
            int oldContactId = 0;
            int oldPersonId = 0;

            foreach (KeyValuePair<int, int> pair in contactPersonIds)
            {
                int contactId = pair.Key;
                int personId = pair.Value;

                _data.SetCurrentContactPerson(contactId, personId);
                if (QueueItem())
                {
                    _progress.QueuedFinishedItemCount++;

                    if (!_settings.TestOnly)
                    {
                        if (_settings.SaveDocument)
                            _activities.QueueAddRecipientDocument(contactId, personId);

                        // Example with a task entity: pairs (5,10) and (5,11) queue one contact
                        // interest for 5 and person interests for 10 and 11. With
                        // SingleEntryOnEachCompany a single task (5,0) is added; otherwise tasks
                        // (5,10) and (5,11) are added. A pair with person id 0 always gets the
                        // company task (contact, 0).
                        if (contactId != 0 && oldContactId != contactId)
                        {
                            if (_settings.TaskEntity != null && (_settings.TaskEntity.SingleEntryOnEachCompany || personId == 0))
                                _activities.QueueAddRecipientTask(contactId, 0);
                            _activities.QueueUpdateContactInterest(contactId);
                            oldContactId = contactId;
                        }
                        if (personId != 0 && oldPersonId != personId)
                        {
                            _activities.QueueUpdatePersonInterest(personId);
                            if (_settings.TaskEntity != null && !_settings.TaskEntity.SingleEntryOnEachCompany)
                                _activities.QueueAddRecipientTask(contactId, personId);
                            oldPersonId = personId;
                        }
                    }
                }
                else
                {
                    // Counted when no delivery system accepted the recipient; no follow-up work is
                    // queued for it.
                    _progress.NoDeliveryCount++;
                }
            }
        }

        /// <summary>
        /// Offers the current recipient to each delivery system in order and returns true as soon
        /// as one accepts. Systems that do not merge receive the raw template stream, while merging
        /// systems receive a merged document that is shared if a later merging system is tried.
        /// Returns false when every system declines or the list is empty.
        /// </summary>
        private bool QueueItem()
        {
            bool res = false;
            Stream mergedStream = null;

            foreach (MailMergeDeliveryBase deliverySystem in _deliverySystems)
            {
                if (!deliverySystem.MergeDocument)
                {
                    res = deliverySystem.QueueItem(_data.TemplateVariables.AssociateId, _data.TemplateVariables.ContactId, _data.TemplateVariables.PersonId, _data.DocumentStream);
                    if (res)
                    {
                        break;
                    }
                }
                else
                {
                    if (mergedStream == null)
                    {
                        // Generated lazily and at most once per call, so no merge cost is paid
                        // when a system that does not merge accepts first.
                        mergedStream = GenerateOutputDocument();
                    }
                    res = deliverySystem.QueueItem(_data.TemplateVariables.AssociateId, _data.TemplateVariables.ContactId, _data.TemplateVariables.PersonId, mergedStream);
                    if (res)
                    {
                        break;
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Runs once per batch after queuing. Each system delivers what it queued, then, outside
        /// test mode, the activity queues are written in the order interests, documents, tasks.
        /// </summary>
        private void ProcessQueuedRecipients()
        {
            foreach (MailMergeDeliveryBase deliverySystem in _deliverySystems)
            {
                deliverySystem.DeliverQueuedItems();
            }

            if (!_settings.TestOnly)
            {
                _activities.UpdateInterests();
                _activities.SaveDocuments();
                _activities.SaveTasks();
            }
        }

        /// <summary>
        /// Returns the cell's DisplayValue, or an empty string when the column is missing or its
        /// cell is null, so callers can compare and parse without null checks.
        /// </summary>
        private string GetColumnDataValue(Dictionary<string, ArchiveColumnData> columnData, string columnName)
        {
            if (columnData.ContainsKey(columnName))
                return columnData[columnName] != null ? columnData[columnName].DisplayValue : string.Empty;
            else
                return string.Empty;
        }

        /// <summary>
        /// Returns true when any excluded condition holds, and each check runs only when its
        /// matching Include setting is off. The no-mail values are compared with the name of
        /// MailKind.NoMailings. Retired is tested only with a nonzero person id and stop only with
        /// a nonzero contact id, and a value that does not parse as an integer never causes a skip.
        /// For example, contact 7 with person 0 and retired "1" is kept, while stop "1" would skip
        /// it.
        /// </summary>
        private bool SkipRecipient(int contactId, int personId, Dictionary<string, ArchiveColumnData> columnData)
        {
            bool skip = false;
            // Test rows and selection rows use unqualified names, while project rows use paths.
            // Shadow selection rows carry qualified names, which are used when the unqualified
            // names are absent from the row.
            string personNoMailColumn = _settings.TestOnly || _settings.SelectionId > 0 ? (columnData.ContainsKey("personNoMail") ? "personNoMail" : "person/personNoMail") : "person/personNoMail";
            string contactNoMailColumn = _settings.TestOnly || _settings.SelectionId > 0 ? (columnData.ContainsKey("contactNoMail") ? "contactNoMail" : "contact/contactNoMail") : "person/personContact/contactNoMail";

            if (!_settings.IncludeNoMailingsRecipients)
            {
                skip |= (personId != 0 && GetColumnDataValue(columnData, personNoMailColumn) == MailKind.NoMailings.ToString());
                skip |= (contactId != 0 && GetColumnDataValue(columnData, contactNoMailColumn) == MailKind.NoMailings.ToString());
            }

            if (!_settings.IncludeRetiredRecipients)
            {
                int retired;
                string retiredColumn = _settings.TestOnly || _settings.SelectionId > 0 ? (columnData.ContainsKey("retired") ? "retired" : "person/retired") : "person/personContact/retired";
                skip |= (personId != 0 && CultureDataFormatter.TryParse(GetColumnDataValue(columnData, retiredColumn), out retired) && retired != 0);
            }

            if (!_settings.IncludeStoppedRecipients)
            {
                int stop;
                string stopColumn = _settings.TestOnly || _settings.SelectionId > 0 ? (columnData.ContainsKey("stop") ? "stop" : "contact/stop") : "person/personContact/stop";
                skip |= (contactId != 0 && CultureDataFormatter.TryParse(GetColumnDataValue(columnData, stopColumn), out stop) && stop != 0);
            }

            return skip;
        }

        /// <summary>
        /// Looks for the contact id under the unqualified name first, then under contact/contactId
        /// and projectMember/contactId. The first name present wins, even if its value is empty. A
        /// missing or empty value gives 0; otherwise the text goes through
        /// CultureDataFormatter.ParseEncodedInt.
        /// </summary>
        private int GetContactId(Dictionary<string, ArchiveColumnData> columnData)
        {
            string value = string.Empty;
            if (columnData.ContainsKey("contactId"))
                value = GetColumnDataValue(columnData, "contactId");
            else if (columnData.ContainsKey("contact/contactId"))
                value = GetColumnDataValue(columnData, "contact/contactId");
            else if (columnData.ContainsKey("projectMember/contactId"))
                value = GetColumnDataValue(columnData, "projectMember/contactId");

            return string.IsNullOrEmpty(value) ? 0 : CultureDataFormatter.ParseEncodedInt(value);
        }

        /// <summary>
        /// Same lookup order as GetContactId, but for the person id. It returns 0 when the first
        /// person column found is empty or none is present, and later steps treat 0 as no person.
        /// </summary>
        private int GetPersonId(Dictionary<string, ArchiveColumnData> columnData)
        {
            string value = string.Empty;
            if (columnData.ContainsKey("personId"))
                value = GetColumnDataValue(columnData, "personId");
            else if (columnData.ContainsKey("person/personId"))
                value = GetColumnDataValue(columnData, "person/personId");
            else if (columnData.ContainsKey("projectMember/personId"))
                value = GetColumnDataValue(columnData, "projectMember/personId");

            return string.IsNullOrEmpty(value) ? 0 : CultureDataFormatter.ParseEncodedInt(value);
        }

        /// <summary>
        /// Merges the template stream with the current recipient's template variables into a new
        /// in-memory stream. The document name is passed to Generator.GetGenerator together with
        /// them.
        /// </summary>
        private Stream GenerateOutputDocument()
        {
            Generator generator = Generator.GetGenerator(_data.DocumentStream, _data.TemplateVariables, _data.Document.Name);
            Stream outputStream = new MemoryStream();
            // Merge document
            generator.Generate(outputStream);
            return outputStream;
        }

        /// <summary>
        /// The checks run in this order, and the first failure throws SoException. Either a
        /// selection id or a project id must be positive; when both are, GetMembers and the report
        /// use the selection.
        /// </summary>
        private void ValidateSettings()
        {
            if (_settings == null)
            {
                throw new SoException("No MailMergeSettings object specified");
            }
            if (_settings.SelectionId <= 0 && _settings.ProjectId <= 0)
            {
                throw new SoException("No selection or project identity specified");
            }
            if (_settings.DocumentId <= 0)
            {
                throw new SoException("No merge document identity specified");
            }
            if (_data.Document == null)
            {
                throw new SoException("Unable to get document with id: " + _settings.DocumentId);
            }
            if (_data.DocumentStream == null)
            {
                throw new SoException("Unable to get document stream for document with id: " + _settings.DocumentId);
            }
        }

        /// <summary>
        /// Builds one HTML table row with the second cell in bold. Two empty strings give the
        /// spacer rows used between report sections.
        /// </summary>
        private string GetTableRow(string column1, string column2)
        {
            return "<TR><TD>" + column1 + "</TD><TD><B>" + column2 + "</B></TD></TR>\n";
        }

        /// <summary>
        /// Mails an HTML summary of the run to the default sender address, from that same address,
        /// using the current associate's SMTP credentials. Without credentials or a server, nothing
        /// is sent and nothing is logged; without a sender address, a warning is logged.
        /// </summary>
        private void SendStatusReport()
        {
            // Get default user credentials for outgoing mail
            SoMailCredentials loginCredentials = SoMail.GetLoginCredentials(SoContext.CurrentPrincipal.AssociateId, "smtp");
            if (loginCredentials != null && !string.IsNullOrEmpty(loginCredentials.Server))
            {
                MailAddress sender = MailAddressProvider.GetDefaultFromAddress();
                if (sender != null && !string.IsNullOrEmpty(sender.Address))
                {
                    using (OutgoingMailSession so = SoMail.BeginSend(loginCredentials.Server, loginCredentials.Username, loginCredentials.Password, loginCredentials.UseSSL))
                    {
                        MailItem mailItem = new MailItem();
                        mailItem.From = sender;
                        mailItem.AddRecipient(mailItem.From, EMailRecipientType.To);
                        // Formatted with the current culture's short date and time; the same text
                        // appears in the subject and in the first row.
                        string date = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString();
                        mailItem.Subject = "Mail merge report: " + date;

                        string body = "<FONT face='Verdana'>";
                        body += "<B>This is an automatically generated status report for ZenreTix mail merge.</B><BR/><BR/>";
                        body += "<TABLE>\n";
                        body += GetTableRow("Date", date);
                        body += GetTableRow("Test only", (_settings.TestOnly ? "Yes" : "No"));
                        body += GetTableRow("Delivery method", _settings.MailMergeDeliveryType.ToString());
                        // The duration is measured from the progress object's StartTime up to now
                        // and shown as days, hours, minutes, seconds and milliseconds.
                        TimeSpan duration = new TimeSpan(DateTime.Now.Ticks - _progress.StartTime.Ticks);
                        body += GetTableRow("Merge duration", duration.Days.ToString() + "d " + duration.Hours.ToString() + "h " + duration.Minutes.ToString() + "m " + duration.Seconds.ToString() + "s " + duration.Milliseconds.ToString() + "ms");
                        body += GetTableRow(string.Empty, string.Empty);
                        body += GetTableRow("Number of members", _progress.MemberCount.ToString());
                        body += GetTableRow("Queued for delivery", _progress.QueuedFinishedItemCount.ToString());
                        body += GetTableRow("Delivered mail", _progress.DeliveredItemCountMail.ToString());
                        body += GetTableRow("Delivered fax", _progress.DeliveredItemCountFax.ToString());
                        // Only include no delivery count if > 0
                        if (_progress.NoDeliveryCount > 0)
                        {
                            body += GetTableRow("No means of delivery", _progress.NoDeliveryCount.ToString());
                        }
                        // Only include skip count if nonzero
                        if (_progress.SkipCount > 0)
                        {
                            body += GetTableRow("Skipped(stop or nomailings)", _progress.SkipCount.ToString());
                        }
                        body += GetTableRow(string.Empty, string.Empty);
                        // The selection takes precedence here too, matching GetMembers.
                        if (_settings.SelectionId > 0)
                        {
                            ZenreTix.CRM.Entities.Selection selection = new ZenreTix.CRM.Entities.Selection.IdxSelectionId(_settings.SelectionId);
                            body += GetTableRow("Selection", selection.Name + " (" + _settings.SelectionId + ")");
                        }
                        else
                        {
                            Project project = new Project.IdxProjectId(_settings.ProjectId);
                            body += GetTableRow("Project", project.Name + " (" + _settings.ProjectId + ")");
                        }
                        body += GetTableRow("Document", _data.Document.Header + " - " + _data.Document.Name + " (" + _settings.DocumentId + ")");
                        body += GetTableRow(string.Empty, string.Empty);
                        body += GetTableRow("Include no mailing recipients", (_settings.IncludeNoMailingsRecipients ? "Yes" : "No"));
                        body += GetTableRow("Save document on recipients", (_settings.SaveDocument ? "Yes" : "No"));
                        body += GetTableRow("Custom attention", !string.IsNullOrEmpty(_settings.CustomAttention) ? _settings.CustomAttention : "Blank");
                        body += GetTableRow("Always use custom attention", (_settings.AlwaysUseCustomAttention ? "Yes" : "No"));
                        body += GetTableRow("Custom mail body", !string.IsNullOrEmpty(_settings.CustomMailBody) ? "Yes" : "No");
                        body += GetTableRow("Add task", (_settings.TaskEntity != null ? "Yes" : "No"));
                        string interestText = string.Empty;
                        // Each interest setting of 0 means none; any other value is looked up by
                        // id so the report can show the interest's name.
                        if (_settings.AddCompanyInterest != 0)
                        {
                            ContIntRow interestRow = new ContIntRow.IdxContIntId(_settings.AddCompanyInterest).ToContIntRow();
                            interestText = "Yes (" + interestRow.Name + ", " + interestRow.ContIntId + ")";
                        }
                        else
                            interestText = "No";
                        body += GetTableRow("Add company interest", interestText);
                        if (_settings.RemoveCompanyInterest != 0)
                        {
                            ContIntRow interestRow = new ContIntRow.IdxContIntId(_settings.RemoveCompanyInterest).ToContIntRow();
                            interestText = "Yes (" + interestRow.Name + ", " + interestRow.ContIntId + ")";
                        }
                        else
                            interestText = "No";
                        body += GetTableRow("Remove company interest", interestText);
                        if (_settings.AddPersonInterest != 0)
                        {
                            PersIntRow interestRow = new PersIntRow.IdxPersIntId(_settings.AddPersonInterest);
                            interestText = "Yes (" + interestRow.Name + ", " + interestRow.PersIntId + ")";
                        }
                        else
                            interestText = "No";
                        body += GetTableRow("Add person interest", interestText);
                        if (_settings.RemovePersonInterest != 0)
                        {
                            PersIntRow interestRow = new PersIntRow.IdxPersIntId(_settings.RemovePersonInterest);
                            interestText = "Yes (" + interestRow.Name + ", " + interestRow.PersIntId + ")";
                        }
                        else
                            interestText = "No";
                        body += GetTableRow("Remove person interest", interestText);
                        body += GetTableRow(string.Empty, string.Empty);
                        if (!string.IsNullOrEmpty(_progress.Error))
                        {
                            // Newlines in the collected error text become <BR/> so that each error
                            // line shows separately in the HTML body.
                            body += GetTableRow("<FONT color='#FF0000'>Errors</FONT>", _progress.Error.Replace("\n", "<BR/>"));
                        }
                        body += "</TABLE>";
                        body += "<BR/><BR/>----<BR/>ZenreTix web";
                        body += "</FONT>";

                        mailItem.HTMLBody = body;

                        try
                        {
                            // A send failure is only logged, so a problem with the report never
                            // makes a finished merge fail.
                            so.SendEMail(mailItem);
                        }
                        catch (Exception e)
                        {
                            SoLogger.LogError<MailMerge>(e, "");
                        }
                    }
                }
                else
                {
                    SoLogger.LogWarning<MailMerge>("Unable to send mail merge status report. No e-mail address found on current user");
                }
            }
        }
    }
}
