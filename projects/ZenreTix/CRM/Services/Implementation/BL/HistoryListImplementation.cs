/*
 * Reads and writes the current associate's history lists, which are rows stored per table and
 * associate, through static methods that all filter on SoContext.CurrentPrincipal.AssociateId.
 * GetHistories finds which lists the associate has rows in and hands their names to
 * GetHistoriesByNames. That method loads each list through GetHistoriesByName and
 * PopulateFromSelectCommand. GetHistoriesByNamesAndIds works the other way round: for requested
 * entity names and ids it queries the entity tables themselves for display names, completion flags
 * and access rights, and returns one History per request in request order. SaveHistories and
 * ClearHistories rewrite or empty a list's history rows, and the remaining methods handle the
 * history size preference, saving current items and fetching raw HistoryRows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix;
using ZenreTix.CRM.Cache;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Lists;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Rows.Util;
using ZenreTix.CRM.Security;
using ZenreTix.Data;
using ZenreTix.Data.Dictionary;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    // The security sentry, not the service carrier of the same name in ZenreTix.CRM.Services.
    using Sentry = ZenreTix.CRM.Security.Sentry;

    /// <summary>
    /// Holds only static methods and no fields, so each call reads the current principal afresh
    /// from SoContext and shares no state with other calls.
    /// </summary>
    public class HistoryListImplementation
	{
        //GetHistories and GetHistoriesByName by passes the object model, since there is not the object that we can call this method from.

       
        /// <summary>
        /// Gets Histories of the current user
        /// </summary>
        /// <returns></returns>
        public static History[] GetHistories()
        {
            // Builds the list of history names the current associate has entries in, then loads
            // every list by name. An associate with no history rows gets an empty array, because
            // GetHistoriesByNames returns empty for an empty name array.
            List<string> historyList = new List<string>();

            Select sql;
            HistoryTableInfo historyTable = TablesInfo.GetHistoryTableInfo();
            sql = S.NewSelect();
            sql.ReturnFields.Add(historyTable.TableId, historyTable.ExtraId);
            // Distinct pairs mean each (TableId, ExtraId) list is named once even when it holds
            // many rows, and ordering by TableId fixes the order in which lists are loaded and
            // concatenated.
            sql.IsDistinct = true;
            // Rows with a HistoryId of 0 or less are left out, and only the current associate's
            // rows are read.
            sql.Restriction = (historyTable.HistoryId > 0 & historyTable.AssociateId == S.Parameter(SoContext.CurrentPrincipal.AssociateId));
            sql.OrderBy.Add(historyTable.TableId);

            SoConnection connection = ConnectionFactory.GetConnection();
            SoCommand command = connection.CreateCommand();
            // The connection is opened before the try, so a failure in Open skips the finally
            // block. From ExecuteReader on, the finally closes both reader and connection even if
            // reading throws.
            connection.Open();

            command.SqlCommand = sql;

            SoDataReader reader = null;
            try
            {
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // TableId is unboxed as a short and ExtraId as an int, so the columns must
                    // come back with exactly those types or the casts throw. Together the two
                    // values pick the list name the history is stored under.
                    short tableId = (short)reader[0];
                    historyList.Add(HistoryImplementation.GetListNameFromId(tableId, (int)reader[1]));

                }
            }
            finally
            {
                if (reader != null)
                    reader.Close();
                command = null;
                connection.Close();
                connection = null;
            }
            // Reader and connection are already closed here, and the named lists are then loaded
            // by separate queries, one per name.
            return GetHistoriesByNames(historyList.ToArray());
        }

		//GetHistories and GetHistoriesByName by passes the object model, since there is not the object that we can call this method from.

		public static History[] GetHistoriesByName(string historyName)
        {
            // Loads one list's stored history rows through the select HistoryImplementation builds
            // for that name. If that select is null, PopulateFromSelectCommand returns an empty
            // array.
            return PopulateFromSelectCommand(HistoryImplementation.GetHistorySelect(TablesInfo.GetHistoryTableInfo(), historyName));
        }

		/// <summary>
		/// Concatenates the histories of each name in the given order. Null or empty input yields
		/// an empty array, and a name listed twice contributes its rows twice.
		/// </summary>
		public static History[] GetHistoriesByNames(string[] names)
        {
			var histories = new List<History>();

			if (names != null && names.Length > 0)
            {
				foreach(var name in names)
                {
					History[] h = GetHistoriesByName(name);
					histories.AddRange(h);
				}
			}

			return histories.ToArray();
        }

		/// <summary>
		/// Gets History objects by names and ids
		/// </summary>
		/// <param name="requests">Names of histories and ids of the records to get, or requests for new records</param>
		/// <returns></returns>
		public static History[] GetHistoriesByNamesAndIds(HistoryRequest[] requests)
		{
			// Returns one History per request, in request order, with name, item info and rights
			// taken from the entity tables; new-record requests get the rights a fresh row would
			// have. Null or empty input gives an empty array without touching the database.
			if (CollectionOps.IsNullOrEmpty(requests))
				return new History[0];

			// Table references
			var
				contactTable = TablesInfo.GetContactTableInfo();
			var
				personTable = TablesInfo.GetPersonTableInfo();
			var
				projectTable = TablesInfo.GetProjectTableInfo();
			var
				selectionTable = TablesInfo.GetSelectionTableInfo();
			var
				appointmentTable = TablesInfo.GetAppointmentTableInfo();
			var
				documentTable = TablesInfo.GetDocumentTableInfo();
			var
				saleTable = TablesInfo.GetSaleTableInfo();
			var
				relationsTable = TablesInfo.GetRelationsTableInfo();
			var
				projectMemberTable = TablesInfo.GetProjectMemberTableInfo();
			var
				saleStakeholderTable = TablesInfo.GetSaleStakeholderTableInfo();
			var
				dashboardTable = TablesInfo.GetDashboardTableInfo();
			var
				ticketTable = TablesInfo.GetTicketTableInfo();

			// Requests are grouped by EntityName ignoring case, so "Contact" and "contact" share
			// one query. The group key is the name as written in the group's first request.
			var groups = requests.GroupBy(r => r.EntityName, StringComparer.OrdinalIgnoreCase).ToArray();

			var historyObjects = new List<History>(requests.Length);
			foreach (var group in groups)
			{
				// Register request info
				string name = group.Key;
				// Only the first new-record request in a group is used. Its EntityOrParentId is
				// the parent id for child tables: the contact for a person, the project for a
				// project member and the sale for a sale stakeholder.
				var items = group.ToArray();

				// Check for existence of new record request
				var zeroRequest = Array.Find(items, delegate(HistoryRequest item) { return item.RequestForNewRecord; });

				// Get new row
				TableRowBase zeroRow = null;

				// Resolve real table name from alias and basic history name
				string tableName = name;
				// History of relations are stored under "Relation" while table is "Relations"
				if (StringComparer.InvariantCultureIgnoreCase.Equals(name, "relation"))
				{
					// The dictionary lookup below uses this table name, while name stays the
					// history name handed back to the caller.
					tableName = "relations";
				}

				SoTable table = QuadaDor.GetCurrent().Dictionary.GetFromTableName(tableName);
				// A name unknown to the dictionary still gets one placeholder with Id 0 and an
				// empty name. The final loop matches that placeholder only to a new-record
				// request; the group's other requests fall back to a blank History there.
				if (table == null)
				{
					// Insert history for non existant tables
					var h = new History();
					h.ItemInfo = h.Name = string.Empty;
					h.Id = 0;
					h.HistoryName = name;
					h.HistoryId = 0;
					historyObjects.Add(h);
				}
				else
				{
					// Head for query
					Select query = S.NewSelect();
					TableInfo tableInfo = null;

					FieldInfo dataField;
					// Which name fields are collected, and how many, decides how the display name
					// is built after reading: a single field is read directly, while contact,
					// person and stakeholder fields go through the name formatters.
					List<FieldInfo> nameFields = new List<FieldInfo>(1);
					// List tables described by MDOListInfo use their own list table, name column
					// and key, and never get a new-row template, so a new-record request for them
					// yields no rights entry.
					if (table.IsMDOList)
					{
						tableInfo = table.MDOListInfo.ListTable;
						nameFields.Add(table.MDOListInfo.Name);
						dataField = table.MDOListInfo.PrimaryKey;
					}
					else
					{
						if (table.Name == contactTable.Definition.Name)
						{
							tableInfo = contactTable;
							nameFields.Add(contactTable.Name);
							nameFields.Add(contactTable.Department);
							if (zeroRequest != null)
							{
								ContactRow r = ContactRow.CreateNew();
								// Fields are set inside BeginIgnoreSentryCheck, so the assignments
								// go through regardless of the row's own sentry checks. The row is
								// never saved here; it only serves to read the rights for a new
								// record.
								using (r.BeginIgnoreSentryCheck())
								{
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
								}
								zeroRow = r;
							}
							dataField = contactTable.ContactId;

						}
						else if (table.Name == personTable.Definition.Name)
						{
							tableInfo = personTable;
							nameFields.Add(personTable.Firstname);
							nameFields.Add(personTable.MiddleName);
							nameFields.Add(personTable.Lastname);
							if (zeroRequest != null)
							{
								// For a new person, EntityOrParentId is the parent contact's id.
								// The template copies that contact's id and sentries, so the
								// rights computed for it reflect the parent.
								ContactRow parentContactRow = ContactRow.GetFromIdxContactId(zeroRequest.EntityOrParentId);
								PersonRow r = PersonRow.CreateNew();
								using (r.BeginIgnoreSentryCheck())
								{
									r.ContactId = parentContactRow.ContactId;
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
									// If sentry in parent are more restrictive than AccessPrivate on person table, use parent sentry
									r.Sentries.AddLookup(parentContactRow);
									r.Sentries.Add(parentContactRow.Sentries);
								}
								zeroRow = r;
							}
							dataField = personTable.PersonId;
						}
						else if (table.Name == projectTable.Definition.Name)
						{
							tableInfo = projectTable;
							nameFields.Add(projectTable.Name);
							if (zeroRequest != null)
							{
								ProjectRow r = ProjectRow.CreateNew();
								using (r.BeginIgnoreSentryCheck())
								{
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
								}
								zeroRow = r;
							}
							dataField = projectTable.ProjectId;
						}
						else if (table.Name == projectMemberTable.Definition.Name)
						{
							tableInfo = projectMemberTable;
							nameFields.Add(personTable.Firstname);
							nameFields.Add(personTable.MiddleName);
							nameFields.Add(personTable.Lastname);
							// Project member names come from the person table through a left outer
							// join, so a member without a matching person still returns a row.
							query.JoinRestriction.LeftOuterJoin(projectMemberTable.PersonId.Equal(personTable.PersonId));
							if (zeroRequest != null)
							{
								ProjectMemberRow r = ProjectMemberRow.CreateNew();
								// EntityOrParentId holds the parent project id here.
								ProjectRow parentProjectRow = ProjectRow.GetFromIdxProjectId(zeroRequest.EntityOrParentId);
								using (r.BeginIgnoreSentryCheck())
								{
									r.ProjectId = parentProjectRow.ProjectId;
									// If sentry in parent are more restrictive than AccessPrivate on project member table, use parent sentry
									r.Sentries.AddLookup(parentProjectRow);
									r.Sentries.Add(parentProjectRow.Sentries);
								}
								zeroRow = r;
							}
							dataField = projectMemberTable.ProjectmemberId;
						}
						else if (table.Name == selectionTable.Definition.Name)
						{
							tableInfo = selectionTable;
							nameFields.Add(selectionTable.Name);
							if (zeroRequest != null)
							{
								SelectionRow r = SelectionRow.CreateNew();
								using (r.BeginIgnoreSentryCheck())
								{
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
								}
								zeroRow = r;
							}
							dataField = selectionTable.SelectionId;
						}
						else if (table.Name == appointmentTable.Definition.Name)
						{
							tableInfo = appointmentTable;
							TextTableInfo textTable = TablesInfo.GetTextTableInfo();
							// Appointment names come from the joined text table. Status is also
							// returned so the completed flag can be read later.
							query.JoinRestriction.LeftOuterJoin(appointmentTable.TextId.Equal(textTable.TextId));
							nameFields.Add(textTable.Text);
							query.ReturnFields.Add(appointmentTable.Status);
							if (zeroRequest != null)
							{
								AppointmentRow r = AppointmentRow.CreateNew();
								using (r.BeginIgnoreSentryCheck())
								{
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
								}
								zeroRow = r;
							}
							dataField = appointmentTable.AppointmentId;

						}
						else if (table.Name == documentTable.Definition.Name)
						{
							tableInfo = documentTable;
							nameFields.Add(documentTable.Header);
							// Documents are joined to their appointment with an inner join, so a
							// document without an appointment row is not returned and its request
							// falls back to a blank History. Status supplies the completed flag.
							query.JoinRestriction.InnerJoin(documentTable.DocumentId.Equal(appointmentTable.DocumentId));
							query.ReturnFields.Add(appointmentTable.Status);
							if (zeroRequest != null)
							{
								// A new document is represented by an appointment row of type
								// Document, so the rights returned are those found for the
								// appointment row.
								AppointmentRow r = AppointmentRow.CreateNew();
								using (r.BeginIgnoreSentryCheck())
								{
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
									r.Type = AppointmentType.Document;
								}
								zeroRow = r;
							}
							dataField = documentTable.DocumentId;
						}
                        else if (table.Name == saleTable.Definition.Name)
                        {
                            tableInfo = saleTable;
                            nameFields.Add(saleTable.Heading);
                            // Done is returned so the sale's completed flag can be set.
                            query.ReturnFields.Add(saleTable.Done);
                            if (zeroRequest != null)
                            {
                                SaleRow r = SaleRow.CreateNew();
                                using (r.BeginIgnoreSentryCheck())
                                {
                                    r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                                }
                                zeroRow = r;
                            }
                            dataField = saleTable.SaleId;
                        }
						else if (table.Name == relationsTable.Definition.Name)
						{
							tableInfo = relationsTable;
							RelationDefinitionTableInfo relationDefinitionTable = TablesInfo.GetRelationDefinitionTableInfo();
							nameFields.Add(relationDefinitionTable.Name);
							if (zeroRequest != null)
							{

								RelationsRow r = RelationsRow.CreateNew();
								using (r.BeginIgnoreSentryCheck())
								{
									r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
								}
								zeroRow = r;
							}
							dataField = relationsTable.RelationId;
						}
                        else if (table.Name == saleStakeholderTable.Definition.Name)
                        {
                            tableInfo = saleStakeholderTable;
                            nameFields.Add(personTable.Firstname);
                            nameFields.Add(personTable.MiddleName);
                            nameFields.Add(personTable.Lastname);
                            // Indices 0 to 2 are person fields and indices 3 to 4 are contact
                            // fields; the stakeholder name logic below relies on this order.
                            nameFields.Add(contactTable.Name);
                            nameFields.Add(contactTable.Department);

                            query.JoinRestriction.LeftOuterJoin(saleStakeholderTable.PersonId.Equal(personTable.PersonId));
                            query.JoinRestriction.LeftOuterJoin(saleStakeholderTable.ContactId.Equal(contactTable.ContactId));
                            if (zeroRequest != null)
                            {
                                SaleStakeholderRow r = SaleStakeholderRow.CreateNew();
                                // EntityOrParentId holds the parent sale id here.
                                SaleRow parentRow = SaleRow.GetFromIdxSaleId(zeroRequest.EntityOrParentId);
                                using (r.BeginIgnoreSentryCheck())
                                {
                                    r.SaleId = parentRow.SaleId;
                                    // If sentry in parent are more restrictive than AccessPrivate on person table, use parent sentry
                                    r.Sentries.AddLookup(parentRow);
                                    r.Sentries.Add(parentRow.Sentries);
                                }
                                zeroRow = r;
                            }
                            dataField = saleStakeholderTable.SaleStakeholderId;
                        }
                        else if (table.Name == dashboardTable.Definition.Name)
                        {
                            tableInfo = dashboardTable;
                            nameFields.Add(dashboardTable.Name);
                            if (zeroRequest != null)
                            {
                                DashboardRow r = DashboardRow.CreateNew();
                                using (r.BeginIgnoreSentryCheck())
                                {
                                    r.AssociateId = SoContext.CurrentPrincipal.AssociateId;
                                }
                                zeroRow = r;
                            }
                            dataField = dashboardTable.DashboardId;
                        }
                        else if (table.Name == ticketTable.Definition.Name)
                        {
                            tableInfo = ticketTable;
							nameFields.Add(ticketTable.Title);
							if (zeroRequest != null)
							{
								TicketRow r = TicketRow.CreateNew();
								// Ticket templates get SetDefaults and no owner is assigned,
								// unlike the other tables.
								r.SetDefaults();
								using (r.BeginIgnoreSentryCheck())
								{
								}
								zeroRow = r;
							}
							dataField = ticketTable.TicketId;

						}
						else
						{
							// Any other table found in the dictionary is skipped without a query
							// or placeholder, so all of its requests end up as blank Histories in
							// the final loop.
							continue;
						}
					}

					// Collect ids to load
					List<int> ids = new List<int>(items.Length);
					// New-record requests carry a parent id rather than a record id, so they are
					// left out of the IN list.
					foreach (HistoryRequest r in items)
					{
						if (!r.RequestForNewRecord)
						{
							ids.Add(r.EntityOrParentId);
						}
					}

					// If ids to load are present, register data
					if (ids.Count > 0)
					{
						query.ReturnFields.Add(dataField);
						query.ReturnFields.Add(nameFields.ToArray());
						// Example: requests for contact ids 5 and 9 give a query on contact id IN
						// (5, 9). Ids that are not returned simply produce no History here.
						query.Restriction = dataField.In(Argument.ToArgumentArray(ids.ToArray()));

						using (QueryExecutionHelper qeh = new QueryExecutionHelper(query))
						{
							while (qeh.Reader.Read())
							{
								var h = new History { Id = qeh.Reader.GetInt32(dataField) };

								// Rights come from the sentry the reader supplies for this table.
								// When there is none, TableRight and FieldProperties stay at their
								// defaults.
								Sentry s = qeh.Reader.Sentries.GetSentryForTable(tableInfo);
								if (s != null)
								{
									h.TableRight = s.GetTableRight(tableInfo);
									foreach (FieldInfo field in tableInfo.All)
									{
										h.FieldProperties.Add(field.Name, new FieldProperty(s.GetFieldRight(field), null, field.Definition.Length));
									}
								}

								// Single-field tables use that field as it is. Ticket names are
								// then overwritten below, as are contact, person, project member
								// and sale stakeholder names, which have several fields.
								if (nameFields.Count == 1)
								{
									h.Name = qeh.Reader.GetString(nameFields[0]);
								}

								if (tableInfo == contactTable)
								{
									h.Name = _GetContactFullName(nameFields, qeh);
								}
								if (tableInfo == personTable || tableInfo == projectMemberTable)
								{
									h.Name = _GetPersonFullName(nameFields, qeh);
								}
								if (tableInfo == appointmentTable || tableInfo == documentTable)
								{
									AppointmentStatus status = (AppointmentStatus)qeh.Reader.GetInt16(appointmentTable.Status);
									// ItemInfo is a key=value string; for example, a completed
									// appointment gives "completed=true".
									h.ItemInfo = "completed=" + (status == AppointmentStatus.Completed ? "true" : "false");
								}
								if (tableInfo == saleTable)
								{
                                    SaleDone status = (SaleDone)qeh.Reader.GetInt16(saleTable.Done);
                        	  		h.ItemInfo = "completed=" + (status == SaleDone.Done ? "true" : "false");
                                }
								if (tableInfo == saleStakeholderTable)
								{
									string personfirstname = string.Empty;
									// A stakeholder shows the person's full name when a first name
									// is present. When the first name is empty or could not be
									// read, the contact name and department at indices 3 and 4 are
									// used instead.
									if (qeh.Reader.TryGetValue(nameFields[0], ref personfirstname) && !string.IsNullOrEmpty(personfirstname))
									{
										h.Name = _GetPersonFullName(nameFields, qeh);
									}
									if (string.IsNullOrEmpty(personfirstname))
									{
										h.Name = _GetContactFullName(nameFields.GetRange(3, 2), qeh);
									}
								}
								// Example: ticket 42 titled "Printer" is named "42 - Printer".
								if (tableInfo == ticketTable)
								{
									// format name for tickets: ${ticketId} - ${title}
                        		   h.Name = string.Format("{0} - {1}", h.Id, qeh.Reader.GetString(nameFields[0]));
								}
								h.HistoryName = name;
								// HistoryId stays 0 because these objects are built from entity
								// tables, not from stored history rows.
								h.HistoryId = 0;
								historyObjects.Add(h);
							}
						}
					}

					// Only register new rows for new row requests
					if (zeroRequest != null && zeroRow != null)
					{
						var h = new History();
						h.ItemInfo = h.Name = string.Empty;
						h.Id = 0;
						h.HistoryName = name;
						h.HistoryId = 0;

						// When sentries are ignored globally, or the template row has no sentry,
						// the new record gets full select, update, insert and delete rights.
						// Otherwise only fields with a non-null right are listed.
						var sentry = Sentry.IgnoreSentry() ? null : zeroRow.Sentries.GetSentryForTable(zeroRow.TableInfo);

						if (sentry != null)
						{
							h.TableRight = sentry.GetTableRight(zeroRow.TableInfo);
							foreach (FieldInfo field in zeroRow.TableInfo.All)
							{
								var right = sentry.GetFieldRight(field);
								if (right != null)
								{
									h.FieldProperties.Add(field.Name, new FieldProperty(right, null, field.Definition.Length));
								}
							}
						}
						else
                        {
							h.TableRight = RightsFactory.Get(ETableRight.Select | ETableRight.Update | ETableRight.Insert | ETableRight.Delete, "");
                        }
						historyObjects.Add(h);
					}
				}
			}

			// Make sure that we have empty histories for non changed entries
			History[] retVal = new History[requests.Length];
			// Builds the result in request order. A new-record request is matched on Id 0 and any
			// other request on its record id, in both cases together with its EntityName.
			for (int i = 0; i < requests.Length; i++)
			{
				int id = requests[i].EntityOrParentId;
				if (requests[i].RequestForNewRecord)
				{
					id = 0;
				}
				string name = requests[i].EntityName;

				// Array.Find returns the first match, so duplicate requests for the same id share
				// one History instance.
				History h = Array.Find(historyObjects.ToArray(), candidate => candidate.Id == id && candidate.HistoryName == name);
				// A request with no match, such as a record that was not returned or a table that
				// was skipped, still gets a History carrying only its name.
				if (h == null)
				{
					h = new History();
					h.HistoryName = name;
				}
				// Every returned History, placeholders included, is stamped with the current
				// associate's id.
				h.AssociateId = SoContext.CurrentPrincipal.AssociateId;

				retVal[i] = h;
			}
			return retVal;
		}

    /// <summary>
    /// Expects the contact name at index 0 and the department at index 1; the stakeholder branch
    /// passes GetRange(3, 2) to meet this.
    /// </summary>
    internal static string _GetContactFullName(List<FieldInfo> nameFields, QueryExecutionHelper qeh)
    {
      return ContactNameFormatter.GetFullName(qeh.Reader.GetString(nameFields[0]), qeh.Reader.GetString(nameFields[1]));
    }


    /// <summary>
    /// Expects first, middle and last name at indices 0, 1 and 2, the order used for person,
    /// project member and sale stakeholder.
    /// </summary>
    internal static string _GetPersonFullName(List<FieldInfo> nameFields, QueryExecutionHelper qeh)
    {
		return PersonNameFormatter.GetFullName(qeh.Reader.GetString(nameFields[0]), qeh.Reader.GetString(nameFields[1]), qeh.Reader.GetString(nameFields[2]));
	 }

        /// <summary>
        /// Save histories
        /// </summary>
        /// <param name="historyName"></param>
        /// <param name="history"></param>
        /// <returns></returns>
        public static History[] SaveHistories(string historyName, History[] history)
        {
            // Replaces the stored list for historyName: the associate's existing rows for that
            // table are loaded, the row count is forced to history.Length, each row is overwritten
            // in order, and the list is read back.
            HistoryRows.CustomSearch search = new HistoryRows.CustomSearch();
            // The restriction filters on table and associate only, not on ExtraId, so all of this
            // associate's rows for that table are included.
            search.Restriction = (search.TableInfo.TableId == S.Parameter(HistoryImplementation.GetTableIdFromName(historyName)) & search.TableInfo.AssociateId == S.Parameter(SoContext.CurrentPrincipal.AssociateId));

            HistoryRows rows = (HistoryRows)search;
            RowHelper.ForceTableRowsCount(rows, history.Length);
            for (int i = 0; i < history.Length; i++)
            {

                rows[i].AssociateId = SoContext.CurrentPrincipal.AssociateId;
                // ExtraId comes from each item's ItemInfo string through ParseExtraId.
                rows[i].ExtraId = HistoryImplementation.ParseExtraId(history[i].ItemInfo);
                rows[i].Rank = (short)history[i].Rank;
                rows[i].RecordId = history[i].Id;
                rows[i].TableId = (short)HistoryImplementation.GetTableIdFromName(historyName);
            }

			rows.Save();

			// Reads back what was saved, so the caller gets the list as it is now stored.
			return GetHistoriesByName(historyName);
        }

        /// <summary>
        /// Deletes all of the current associate's history rows for the table behind historyName.
        /// Rows are deleted one by one, then Save is called once on the whole collection.
        /// </summary>
        public static void ClearHistories(string historyName)
        {
            HistoryRows.CustomSearch search = new HistoryRows.CustomSearch();
            search.Restriction = (search.TableInfo.TableId == S.Parameter(HistoryImplementation.GetTableIdFromName(historyName)) & search.TableInfo.AssociateId == S.Parameter(SoContext.CurrentPrincipal.AssociateId));

            HistoryRows rows = (HistoryRows)search;
            foreach (HistoryRow r in rows)
            {
                r.Delete();
            }
            rows.Save();
        }

        /// <summary>
        /// Retrieves the size of history.
        /// </summary>
        /// <returns></returns>
        public static int GetHistoryLengthPrefValue()
        {
            // Reads the history size from the Visual/HistorySize preference with a default of 7,
            // then clamps it to 1 through 20; for example, 0 becomes 1 and 35 becomes 20.
            int historyLength = SoPreference.GetInt("Visual", "HistorySize", 7);
            if (historyLength < 1)
            {
                historyLength = 1;
            }
            if (historyLength > 20)
            {
                historyLength = 20;
            }
            return historyLength;
        }

        public static void SetHistoryLengthPrefValue(int length)
        {
            // Stores the value as given. Out-of-range values are kept and only clamped when read
            // back by GetHistoryLengthPrefValue.
            SoPreference.SetPreference("Visual", "HistorySize", length);
        }

		/// <summary>
		/// Save current items
		/// </summary>
		/// <param name="currents"></param>
		/// <returns></returns>
        public static History[] SaveCurrents(History[] currents)
        {

			// Saves each current item and returns the saved results. An item whose HistoryName is
			// exactly "associate" (the comparison is case-sensitive) is saved only if the
			// associate cache reports its Id as an Employee; otherwise it is left out of both the
			// save and the result.
			var savedList = new List<History>();
					    foreach(History current in currents)
        {
					//prevent anonymous users to protect associates
					if(current.HistoryName != "associate" || AssociateCache.GetCurrent().GetAssociateType(current.Id) == AssociateType.Employee)
					{
						History his = HistoryImplementation.SaveCurrent(current);
						savedList.Add(his);
					}
        }
					return savedList.ToArray();
        }

        /// <summary>
        /// Turns each row of the select into a History through
        /// HistoryImplementation.PopulateFromSoDataReader. A null query gives an empty array, and
        /// the helper is disposed when reading ends.
        /// </summary>
        private static History[] PopulateFromSelectCommand(Select query)
        {
            List<History> history = new List<History>();

            if (query != null)
            {
                using (QueryExecutionHelper helper = new QueryExecutionHelper(query))
                {
                    while (helper.Reader.Read())
                    {
						history.Add(HistoryImplementation.PopulateFromSoDataReader(helper.Reader));
                    }
                }
            }

            return history.ToArray();
        }

		/// <summary>
		/// Get rows of type specified
		/// </summary>
		/// <param name="listName">List name or id, eg PIA</param>
		/// <returns></returns>
        public static HistoryRows GetHistoryRows(string listName)
        {
            // Resolves the list name or id to its history table name and extra id through the list
            // provider factory, then returns the current associate's rows for that table and extra
            // id, ordered by Rank.
            HistoryInfo hinfo = ZenreTix.Factory.ClassFactory.CreateRequired<ISoListProviderFactory>().GetHistoryInformation(listName);

            int tableid = HistoryImplementation.GetTableIdFromName(hinfo.HistoryTableName);
            // A table id of 0 or less means no matching history table, so an empty new collection
            // is returned instead of running a query.
            if (tableid > 0)
            {
                HistoryRows.CustomSearch search = new HistoryRows.CustomSearch();

                search.Restriction =
                    (search.TableInfo.TableId == S.Parameter(tableid) &
                     search.TableInfo.ExtraId == S.Parameter(hinfo.HistoryExtraId) &
                     search.TableInfo.AssociateId == S.Parameter(SoContext.CurrentPrincipal.AssociateId));

                search.OrderBy.Add(search.TableInfo.Rank);

                return (HistoryRows)search;
            }
            else
            {
                return HistoryRows.CreateNew();
            }
        }
    }
}
