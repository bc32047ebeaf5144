/*
 * Queues the per-recipient records a mail merge produces and writes them in batches: interest
 * changes for persons and companies, a completed document activity with its document and
 * visibility rows, and follow-up tasks with their visibility and text rows. The queue methods only
 * collect ids or unsaved rows in memory. UpdateInterests, SaveDocuments and SaveTasks write them
 * to the database and then reset the queues. Rows for one recipient sit at the same index across
 * parallel collections, and the id-update handlers rely on that position to copy each new database
 * id into the partner rows after the main collection is saved.
 */
namespace ZenreTix.CRM.MailMerge
{
    using System.Linq;
    using System.Collections.Generic;
    using ZenreTix.CRM.Rows;
    using ZenreTix.CRM.Entities;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Diagnostics;

    internal class MailMergeActivities
    {
        /// <summary>
        /// Settings supply the interest ids to add or remove and the task template, and data
        /// supplies the source document and its activity that every queued document copy is cloned
        /// from.
        /// </summary>
        private MailMergeSettings _settings;
        private MailMergeData _data;
        /// <summary>
        /// These three collections grow in lockstep with one entry per recipient, so index i in
        /// each refers to the same recipient, and the save handlers pair them by that position.
        /// </summary>
        private DocumentRows _documentRows;
        private AppointmentRows _appointmentRows;
        private VisibleForRows _visibleForRows;
        /// <summary>
        /// Task rows reuse the appointment row type. Their visibility rows pair with them by
        /// position, but text rows are added only for tasks whose template yields text.
        /// </summary>
        private AppointmentRows _taskRows;
        private VisibleForRows _taskVisibleForRows;
        private TextRows _taskTextRows;

        // We store contact associated with person, so that when we update interests
        // we update both for company and person (whether we update both is a setting)
        private List<int> _interestContactIds = new List<int>();
        private List<int> _interestPersonIds = new List<int>();

        /// <summary>
        /// The queues start empty, and nothing reaches the database until one of the update or save
        /// methods runs.
        /// </summary>
        public MailMergeActivities(MailMergeSettings settings, MailMergeData data)
        {
            _settings = settings;
            _data = data;
            _documentRows = DocumentRows.CreateNew();
            _appointmentRows = AppointmentRows.CreateNew();
            _visibleForRows = VisibleForRows.CreateNew();

            _taskRows = AppointmentRows.CreateNew();
            _taskVisibleForRows = VisibleForRows.CreateNew();
            _taskTextRows = TextRows.CreateNew();

            _interestContactIds.Clear();
            _interestPersonIds.Clear();
        }

        /// <summary>
        /// Ids are only recorded here, without any duplicate check, until UpdateInterests runs.
        /// </summary>
        public void QueueUpdatePersonInterest(int personId)
        {
            _interestPersonIds.Add(personId);
        }

        public void QueueUpdateContactInterest(int contactId)
        {
            _interestContactIds.Add(contactId);
        }

        /// <summary>
        /// Persons are handled before companies. Each pass empties its own queue, so a second call
        /// with nothing newly queued does nothing.
        /// </summary>
        public void UpdateInterests()
        {
            UpdatePersonInterests();
            UpdateCompanyInterests();
        }

        private void UpdatePersonInterests()
        {
            if (_interestPersonIds.Count > 0)
            {
                // The snapshot is taken before the add step trims the list, so the remove step
                // below still queries every queued person, including those who already had the
                // interest.
                int[] personIdArray = _interestPersonIds.ToArray();

                // A setting of zero or less disables the add step.
                if (_settings.AddPersonInterest > 0)
                {
                    // Get all person interests that matches any of these person idx.
                    PersonInterestRows.CustomSearch cs = new PersonInterestRows.CustomSearch();
                    cs.Restriction = cs.TableInfo.PersonId.In(Argument.ToArgumentArray(personIdArray));
                    cs.Restriction = cs.Restriction.And(cs.TableInfo.PinterestIdx.In(S.Parameter(_settings.AddPersonInterest)));
                    PersonInterestRows personInterestRows = cs.ToPersonInterestRows();

                    // Save time and database access by not restoring interests that already is there.
                    foreach (PersonInterestRow row in personInterestRows)
                        foreach (int ii in _interestPersonIds)
                            if (row.PersonId == ii)
                            {
                                // Changing the list would make the inner foreach throw on its next
                                // step, so the break leaves it at once, and the outer loop starts
                                // a fresh enumeration for the next row. Only the first matching
                                // occurrence of the id is removed.
                                _interestPersonIds.Remove(ii);
                                break;
                            }

                    // Create interests
                    personInterestRows = PersonInterestRows.CreateNew();

                    // The remaining ids are the persons lacking the interest. For queued ids 5, 7
                    // and 9 where 7 already has it, rows are built for 5 and 9 with an end date of
                    // DateTime.MaxValue.
                    foreach (int personId in _interestPersonIds)
                    {
                        PersonInterestRow row = PersonInterestRow.CreateNew();
                        row.PersonId = personId;
                        row.PinterestIdx = _settings.AddPersonInterest;
                        row.EndDate = System.DateTime.MaxValue;
                        personInterestRows.Add(row);
                    }

                    if (personInterestRows.Count > 0)
                        personInterestRows.Save();

                    // Update interest count
                    if (_interestPersonIds.Count > 0)
                    {
                        // Only persons who just received a row get ActiveInterests raised by one,
                        // which keeps the counter in step with the rows written above.
                        PersonRows.CustomSearch pcs = new PersonRows.CustomSearch();
                        pcs.Restriction = pcs.TableInfo.PersonId.In(Argument.ToArgumentArray(_interestPersonIds.ToArray()));
                        PersonRows rows = pcs.ToPersonRows();
                        foreach (PersonRow row in rows)
                        {
                            row.ActiveInterests++;
                        }
                        rows.Save();
                    }
                }

                // This step runs independently of the add step, so with both settings set a person
                // can gain one interest and lose another in the same pass.
                if (_settings.RemovePersonInterest > 0)
                {
                    // Get all person interests that matches any of these person idx.
                    PersonInterestRows.CustomSearch cs = new PersonInterestRows.CustomSearch();
                    cs.Restriction = cs.TableInfo.PersonId.In(Argument.ToArgumentArray(personIdArray));
                    cs.Restriction = cs.Restriction.And(cs.TableInfo.PinterestIdx.In(S.Parameter(_settings.RemovePersonInterest)));
                    PersonInterestRows personInterestRows = cs.ToPersonInterestRows();

                    // Save remove interested person idx
                    if (personInterestRows.Count > 0)
                    {
                        // Ids are taken from the rows found before they are deleted, so only
                        // persons who actually held the interest have their counter lowered.
                        List<int> personIdx = new List<int>(personInterestRows.Count);
                        foreach (PersonInterestRow row in personInterestRows)
                            personIdx.Add(row.PersonId);

                        personInterestRows.Delete();

                        if (personIdx.Count > 0)
                        {
                            PersonRows.CustomSearch pcs = new PersonRows.CustomSearch();
                            pcs.Restriction = pcs.TableInfo.PersonId.In(Argument.ToArgumentArray(personIdx.ToArray()));
                            PersonRows rows = pcs.ToPersonRows();
                            foreach (PersonRow row in rows)
                            {
                                // The guard stops the counter from going below zero when it is
                                // already out of step with the rows.
                                if (row.ActiveInterests > 0)
                                    row.ActiveInterests--;
                            }
                            rows.Save();
                        }
                    }
                }

                // The queue is cleared whether or not either step ran, so each queued id is used
                // once.
                _interestPersonIds.Clear();
            }
        }

        /// <summary>
        /// Follows the same steps as UpdatePersonInterests, but for contacts, using the company
        /// interest settings, the contact interest rows and the ActiveInterests counter on the
        /// contact row.
        /// </summary>
        private void UpdateCompanyInterests()
        {
            if (_interestContactIds.Count > 0)
            {
                int[] contactIdArray = _interestContactIds.ToArray();

                if (_settings.AddCompanyInterest > 0)
                {
                    // Get all contact interests that matches any of these contact idx.
                    ContactInterestRows.CustomSearch cs = new ContactInterestRows.CustomSearch();
                    cs.Restriction = cs.TableInfo.ContactId.In(Argument.ToArgumentArray(contactIdArray));
                    cs.Restriction = cs.Restriction.And(cs.TableInfo.CinterestIdx.In(S.Parameter(_settings.AddCompanyInterest)));
                    ContactInterestRows contactInterestRows = cs.ToContactInterestRows();

                    // Save time and database access by not restoring interests that already is there.
                    foreach (ContactInterestRow row in contactInterestRows)
                        foreach (int ii in _interestContactIds)
                            if (row.ContactId == ii)
                            {
                                _interestContactIds.Remove(ii);
                                break;
                            }

                    // Create interests
                    contactInterestRows = ContactInterestRows.CreateNew();

                    foreach (int contactId in _interestContactIds)
                    {
                        ContactInterestRow row = ContactInterestRow.CreateNew();
                        row.ContactId = contactId;
                        row.CinterestIdx = _settings.AddCompanyInterest;
                        row.EndDate = System.DateTime.MaxValue;
                        contactInterestRows.Add(row);
                    }

                    if (contactInterestRows.Count > 0)
                        contactInterestRows.Save();

                    // Update interest count
                    if (_interestContactIds.Count > 0)
                    {
                        ContactRows.CustomSearch ccs = new ContactRows.CustomSearch();
                        ccs.Restriction = ccs.TableInfo.ContactId.In(Argument.ToArgumentArray(_interestContactIds.ToArray()));
                        ContactRows rows = ccs.ToContactRows();
                        foreach (ContactRow row in rows)
                        {
                            row.ActiveInterests++;
                        }
                        rows.Save();
                    }
                }

                if (_settings.RemoveCompanyInterest > 0)
                {
                    // Get all contact interests that matches any of these contact idx.
                    ContactInterestRows.CustomSearch cs = new ContactInterestRows.CustomSearch();
                    cs.Restriction = cs.TableInfo.ContactId.In(Argument.ToArgumentArray(contactIdArray));
                    cs.Restriction = cs.Restriction.And(cs.TableInfo.CinterestIdx.In(S.Parameter(_settings.RemoveCompanyInterest)));
                    ContactInterestRows contactInterestRows = cs.ToContactInterestRows();

                    // Save remove interested contact idx
                    if (contactInterestRows.Count > 0)
                    {
                        List<int> contactIdx = new List<int>(contactInterestRows.Count);
                        foreach (ContactInterestRow row in contactInterestRows)
                            contactIdx.Add(row.ContactId);

                        contactInterestRows.Delete();

                        if (contactIdx.Count > 0)
                        {
                            ContactRows.CustomSearch ccs = new ContactRows.CustomSearch();
                            ccs.Restriction = ccs.TableInfo.ContactId.In(Argument.ToArgumentArray(contactIdx.ToArray()));
                            ContactRows rows = ccs.ToContactRows();
                            foreach (ContactRow row in rows)
                            {
                                if (row.ActiveInterests > 0)
                                    row.ActiveInterests--;
                            }
                            rows.Save();
                        }
                    }
                }

                _interestContactIds.Clear();
            }
        }

        /// <summary>
        /// Skips a contact and person pair already waiting in the current batch, so a recipient
        /// gets one document per batch. The check sees only unsaved rows, because SaveDocuments
        /// replaces the collections.
        /// </summary>
        public void QueueAddRecipientDocument(int contactId, int personId)
        {
            // check if this contact person is already queued
            foreach (AppointmentRow row in _appointmentRows)
            {
                if (row.ContactId == contactId && row.PersonId == personId)
                    return;
            }

            DocumentRow documentRow = GetDocumentCopy();
            AppointmentRow appointmentRow = GetAppointmentCopy(contactId, personId);
            VisibleForRow visibleForRow = GetVisibleForCopy();

            // The three rows are added together so they share an index, which the two document
            // id-update handlers use to link them.
            _documentRows.Add(documentRow);
            _appointmentRows.Add(appointmentRow);
            _visibleForRows.Add(visibleForRow);
        }

        public void SaveDocuments()
        {
            if (_documentRows.Count > 0)
            {
                // The handlers are attached just before saving, and the collections are replaced
                // afterwards, so each batch is subscribed once. Only the documents are saved
                // directly. The appointment rows and then the visibility rows are saved from the
                // handlers once the new ids are known.
                _documentRows.OnElementIdUpdate += new OnIdUpdate(OnDocumentDocumentIdUpdate);
                _appointmentRows.OnElementIdUpdate += new OnIdUpdate(OnDocumentAppointmentIdUpdate);
                _documentRows.Save();

                // Start new set of documents
                _documentRows = DocumentRows.CreateNew();
                _appointmentRows = AppointmentRows.CreateNew();
                _visibleForRows = VisibleForRows.CreateNew();
            }
        }

        /// <summary>
        /// Copies the descriptive fields of the merge's source document into a new unsaved row. The
        /// appointment id is left for OnDocumentAppointmentIdUpdate to fill in.
        /// </summary>
        private DocumentRow GetDocumentCopy()
        {
            DocumentRow row = DocumentRow.CreateNew();
            row.ApplicationId = _data.Document.Row.ApplicationId;
            row.Name = _data.Document.Row.Name;
            row.Header = _data.Document.Row.Header;
            row.OurRef = _data.Document.Row.OurRef;
            row.YourRef = _data.Document.Row.YourRef;
            row.Searchname = _data.Document.Row.Searchname;
            row.Attention = _data.Document.Row.Attention;
            row.Registered = _data.Document.Row.Registered;
            row.TextId = _data.Document.Row.TextId;
            row.Extref = _data.Document.Row.Extref;
            row.ArchiveProvider = _data.Document.Row.ArchiveProvider;
            return row;
        }

        /// <summary>
        /// Builds a completed document activity for one recipient. Owner, group, project, alarm and
        /// registration values come from the source document's activity. ActiveDate, DoBy, Done and
        /// EndDate all get the same current time, so each copy is recorded as done when it was
        /// queued.
        /// </summary>
        private AppointmentRow GetAppointmentCopy(int contactId, int personId)
        {
            System.DateTime now = System.DateTime.Now;

            // Find the original document activity
            AppointmentRow original = _data.Document.DocumentAppointment.Row;

            AppointmentRow row = AppointmentRow.CreateNew();
            row.AssociateId = original.AssociateId;
            row.Alarm = original.Alarm;
            row.GroupIdx = original.GroupIdx;
            row.HasAlarm = original.HasAlarm;
            row.RegisteredAssociateId = original.RegisteredAssociateId;
            row.ContactId = contactId;
            row.PersonId = personId;
            row.ProjectId = original.ProjectId;
            row.Registered = original.Registered;
            row.ActiveDate = now;
            row.DoBy = now;
            row.Done = now;
            row.EndDate = now;
            row.TaskIdx = original.TaskIdx;
            row.Type = AppointmentType.Document;
            row.Status = AppointmentStatus.Completed;
            return row;
        }

        /// <summary>
        /// Copies the source activity's visibility. For a value other than All, Associate or Group,
        /// the new row keeps its defaults. TableId and RecordId are set later in
        /// OnDocumentAppointmentIdUpdate.
        /// </summary>
        private VisibleForRow GetVisibleForCopy()
        {
            VisibleForRow visibleForRow = VisibleForRow.CreateNew();
            switch (_data.Document.DocumentAppointment.VisibleForHelper.VisibleFor)
            {
                case Visibility.All:
                    visibleForRow.ForAll = 1; break;

                case Visibility.Associate:
                    visibleForRow.ForAssocId = (int)_data.Document.DocumentAppointment.VisibleForHelper.AssociateId; break;

                case Visibility.Group:
                    visibleForRow.ForGroupId = (int)_data.Document.DocumentAppointment.VisibleForHelper.GroupId; break;
            }
            return visibleForRow;
        }

        private void OnDocumentDocumentIdUpdate(INestedPersist element)
        {
            DocumentRows DocumentRows = element as DocumentRows;
            if (DocumentRows != null)
            {
                int index = 0;
                foreach (DocumentRow documentRow in DocumentRows)
                {
                    // Pairs by position: the document at index i belongs to the appointment at
                    // index i, so each appointment gets its DocumentId before the save here.
                    _appointmentRows[index++].DocumentId = documentRow.DocumentId;
                }

                _appointmentRows.Save();
            }
        }

        private void OnDocumentAppointmentIdUpdate(INestedPersist element)
        {
            AppointmentRows appointmentRows = element as AppointmentRows;
            if (appointmentRows != null)
            {
                int index = 0;
                foreach (AppointmentRow appointmentRow in appointmentRows)
                {
                    // Links each document back to its appointment and points the visibility row at
                    // the appointment's table number and id. The visibility rows are saved only
                    // after all of them are filled.
                    _documentRows[index].AppointmentId = appointmentRow.AppointmentId;
                    _visibleForRows[index].TableId = (short)appointmentRow.TableInfo.Definition.TableNumber;
                    _visibleForRows[index++].RecordId = appointmentRow.AppointmentId;
                }

                _visibleForRows.Save();
            }
        }

        /// <summary>
        /// Builds one task for the recipient from the settings' task template. When the template
        /// has no associate, the owner comes from the matching contact in the template variables'
        /// loaded data, then from the contact loaded by id, and otherwise is the current user. The
        /// group and invited person then follow the chosen associate.
        /// </summary>
        public void QueueAddRecipientTask(int contactId, int personId)
        {
            AppointmentRow taskRow = _settings.TaskEntity.ToAppointmentRow();
            taskRow.ContactId = contactId;
            taskRow.PersonId = personId;

            // if the use didn't supply an associated id
            if (taskRow.AssociateId == 0)
            {
                // get the contact so we can extract the contact associate, if possible
                Contact taskContact = null;
                // A contact already loaded into the template variables is reused before falling
                // back to a lookup by id.
                object[] data = _data.TemplateVariables.GetData();
                if (data != null && data.Length > 0)
                {
                    Contact dataContact = null;

                    foreach (object dataObj in data)
                    {
                        dataContact = dataObj as Contact;
                        if (dataContact != null && dataContact.ContactId == contactId)
                        {
                            taskContact = dataContact;
                            break;
                        }
                    }
                }
						if (taskContact == null)
						{
							taskContact = Contact.GetFromIdxContactId(contactId);
						}

						if (taskContact != null && taskContact.Associate != null)
						{
							// use contact associate
							taskRow.AssociateId = taskContact.Associate.AssociateId;
						}
						else
						{
							// default to user
							taskRow.AssociateId = SoContext.CurrentPrincipal.AssociateId;                                  
						}

						taskRow.GroupIdx = Security.UserGroupCache.GetCurrent().GetDefaultUserGroup(taskRow.AssociateId);
                taskRow.InvitedPersonId = Cache.AssociateCache.GetCurrent().GetAssociatePersonId(taskRow.AssociateId);
            }

            VisibleForRow visibleForRow = _settings.TaskEntity.ToVisibleForRow();
            TextRow textRow = _settings.TaskEntity.ToTextRow();

            // Every task gets a visibility row, but text rows are added only when the template
            // yields one, so the text collection can be shorter than the task collection.
            _taskRows.Add(taskRow);
            _taskVisibleForRows.Add(visibleForRow);

            if (textRow != null)
                _taskTextRows.Add(textRow);
        }

        /// <summary>
        /// Works like SaveDocuments: only the task rows are saved directly, and the handlers save
        /// the visibility and text rows once the task ids are known.
        /// </summary>
        public void SaveTasks()
        {
            if (_taskRows.Count > 0)
            {
                _taskRows.OnElementIdUpdate += new OnIdUpdate(OnTaskAppointmentIdUpdate);
                _taskTextRows.OnElementIdUpdate += new OnIdUpdate(OnTaskTextIdUpdate);
                _taskRows.Save();

                // Start new set of tasks
                _taskRows = AppointmentRows.CreateNew();
                _taskVisibleForRows = VisibleForRows.CreateNew();
                _taskTextRows = TextRows.CreateNew();
            }
        }

        private void OnTaskAppointmentIdUpdate(INestedPersist element)
        {
            AppointmentRows appointmentRows = element as AppointmentRows;
            if (appointmentRows != null)
            {
                int index = 0;
                foreach (AppointmentRow appointmentRow in appointmentRows)
                {
                    _taskVisibleForRows[index].RecordId = appointmentRow.AppointmentId;
                    // The count check covers batches that queued fewer text rows than tasks.
                    if (_taskTextRows.Count > index && _taskTextRows[index] != null)
                        _taskTextRows[index].OwnerId = appointmentRow.AppointmentId;

                    index++;
                }

                _taskVisibleForRows.Save();
                _taskTextRows.Save();
            }
        }

        /// <summary>
        /// Copies each new text id back to the task at the same position. The index moves forward
        /// only for non-null text rows.
        /// </summary>
        private void OnTaskTextIdUpdate(INestedPersist element)
        {
            TextRows _textRows = element as TextRows;
            if (_textRows != null)
            {
                int index = 0;
                foreach (TextRow tr in _textRows)
                {
                    if (tr != null)
                        _taskRows[index++].TextId = tr.TextId;
                }
            }
        }
    }
}
