/*
 * Produces the appointment tooltip and exposes two static formatters that other tooltip plugins
 * reuse. FormatDiaryTooltip renders one appointment row's warning, task, completion, description,
 * time span and location. FormatParticipants renders a capped list of participants, split per
 * entity type. InnerGetTooltip first decides whether to show the row that the requested
 * appointment's MotherId points to. It then loads that row and its text through
 * TooltipPluginHelper, which hands back an open reader and connection. Notes return only their
 * text; other appointments combine the helper's text, the diary block, an optional last-updated
 * line and the participants.
 */
using System.Text;
using ZenreTix.Data;
using ETableRight = ZenreTix.CRM.Security.ETableRight;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Util;
using ZenreTix.CRM.Cache;
using ZenreTix.Factory;
using System;
using System.Collections.Generic;
using ZenreTix.CRM.ArchiveLists;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:AppointmentTooltip", AppointmentHint)]
    public class AppointmentTooltipPlugin : TooltipPluginBase
    {
        public const string AppointmentHint = "appointment_id";
        /// <summary>
        /// Upper bound on participant lines, divided evenly across entity types by integer
        /// division. The remainder is never shown: with 3 types each gets 6, for 18 lines at most.
        /// </summary>
        private const int MAX_PARTICIPANTS = 20;

        protected override string InnerGetTooltip()
        {
            ParameterBuilder tooltip = new ParameterBuilder(Environment.NewLine);
            int appointmentId;
            if (TryGetIntHint(AppointmentHint, out appointmentId) && appointmentId != 0)
            {
                // mother and child are two aliases of the same appointment table, used for a
                // self-join.
                AppointmentTableInfo mother = TablesInfo.GetAppointmentTableInfo();
                AppointmentTableInfo child = TablesInfo.GetAppointmentTableInfo();
                TextTableInfo text = TablesInfo.GetTextTableInfo();

                Select motherSelect = S.NewSelect("Tooltip: ShouldWeShowMaster");
                // By this join, the row aliased child is the one whose AppointmentId equals the
                // requested row's MotherId. When no such row exists, the query returns nothing and
                // appointmentId stays as requested.
                motherSelect.JoinRestriction.InnerJoin(mother.MotherId.Equal(child.AppointmentId));
                motherSelect.Restriction = mother.AppointmentId.Equal(S.Parameter(appointmentId));
                motherSelect.ReturnFields.Add(child.ContactId, mother.ContactId, child.AppointmentId);
                using (QueryExecutionHelper helper = new QueryExecutionHelper(motherSelect, true))
                {
                    // The swap is considered only when that joined row has a contact; a null
                    // contact keeps the requested id.
                    if (helper.Reader.Read() && !helper.Reader.IsDBNull(child.ContactId))
                    {
                        // When the contact matches the mother's, the tooltip shows the mother
                        // row instead of the requested row.
                        if (helper.Reader.GetInt32(mother.ContactId) == helper.Reader.GetInt32(child.ContactId))
                        { // People beneath the child should not see the mother appointment contact information, which is a company.
                            appointmentId = helper.Reader.GetInt32(child.AppointmentId);
                        }
                    }
                }

                // Loads the chosen appointment, possibly swapped above, with its text row when one
                // exists; the left outer join keeps appointments that have no text.
                Select select = S.NewSelect("Tooltip: Appointment");

                select.ReturnFields.Add(mother.All);
                select.ReturnFields.Add(text.All);
                select.JoinRestriction.LeftOuterJoin(mother.TextId.Equal(text.TextId));
                // The DocumentId = 0 condition leaves appointments tied to a document out of this
                // query.
                select.Restriction = mother.AppointmentId.Equal(S.Parameter(appointmentId)).And(mother.DocumentId.Equal(S.Parameter(0)));

                SoConnection connection;
                SoDataReader reader;
                string loggerText;
                // The helper receives the query and the contact, person, project and associate
                // columns. It returns whether a row was found, the reader and connection it used,
                // and a text that becomes the first tooltip entry.
                bool foundAppointment = ClassFactory.Create<TooltipPluginHelper>().GetGenericActivityTooltip(select, mother.ContactId, mother.PersonId, mother.ProjectId, mother.AssociateId, out reader, out connection, out loggerText);
                tooltip.Add(loggerText);

                if (foundAppointment)
                {
                    AppointmentRow appointmentRow = AppointmentRow.GetFromReader(reader, mother);
                    TextRow appointmentText = TextRow.GetFromReader(reader, text);

                    // Notes short-circuit: the tooltip is only the note text, without the helper
                    // text, diary block or participants. For that reason the reader and connection
                    // are closed here.
                    if (appointmentRow.Type == AppointmentType.Note)
                    {
                        reader.Close();
                        connection.Close();
                        return appointmentText.Text;
                    }

                    tooltip.Add(FormatDiaryTooltip(appointmentRow, appointmentText));

                    // The last-updated line is read from the same open reader row, so it must come
                    // before the reader is closed below.
                    if (WantUpdated)
                        tooltip.Add(ClassFactory.Create<TooltipPluginHelper>().GetLastUpdatedTip(reader, mother));

                    tooltip.Add(FormatParticipants(appointmentRow));

                    // The reader and connection are closed before returning.
                    reader.Close();
                    connection.Close();
                    return tooltip.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Returns one appointment's lines in a fixed order. These are: any caution warning, the
        /// task name from the list cache, the done time when completed, the formatted description
        /// when a text row exists, one or two date ranges, and the location when set.
        /// </summary>
        public static string FormatDiaryTooltip(AppointmentRow appointmentRow, TextRow appointmentText)
        {
            ParameterBuilder tooltip = new ParameterBuilder(Environment.NewLine);
            // Each non-OK warning puts its bracketed token between two " " entries so it stands
            // apart from the rest; OK adds nothing.
            switch (appointmentRow.CautionWarning)
            {
                case AppointmentCautionWarning.NotInSync:
                    tooltip.Add(" ");
                    tooltip.Add(string.Format("{0}", "[SR_INVITATION_CAUTIONWARNING_NOTINSYNC]"));
                    tooltip.Add(" ");
                    break;
                case AppointmentCautionWarning.NotNotifiedByEmail:
                    tooltip.Add(" ");
                    tooltip.Add(string.Format("{0}", "[SR_INVITATION_CAUTIONWARNING_NOTNOTIFIED]"));
                    tooltip.Add(" ");
                    break;
                case AppointmentCautionWarning.IncomingRecurrenceChangeNotSupported:
                    tooltip.Add(" ");
                    tooltip.Add(string.Format("{0}", "[SR_INVITATION_CAUTIONWARNING_RECURRENCECHANGENOTSUPPORTED]"));
                    tooltip.Add(" ");
                    break;
                case AppointmentCautionWarning.ExternalParticipantsDateTimeMismatch:
                    tooltip.Add(" ");
                    tooltip.Add(string.Format("{0}", "[SR_INVITATION_CAUTIONWARNING_DATETIMEMISMATCH]"));
                    tooltip.Add(" ");
                    break;
                case AppointmentCautionWarning.OK:
                    break;
                default:
                    // RecurrencePatternNotSupported is handled inside the default branch. Any
                    // other value prints the unknown-warning token followed by the enum value's
                    // name.
                    if (appointmentRow.CautionWarning == AppointmentCautionWarning.RecurrencePatternNotSupported)
                    {
                        tooltip.Add(" ");
                        tooltip.Add(string.Format("{0}", "[SR_INVITATION_CAUTIONWARNING_NOTSUPPORTED]"));
                        tooltip.Add(" ");
                    }
                    else // Hopefully this part will never be reached.
                    {
                        StringBuilder toDisplay = new StringBuilder();
                        toDisplay.Append(string.Format("{0}", "[SR_INVITATION_CAUTIONWARNING_UNKNOWN]"));
                        toDisplay.Append(" ");
                        toDisplay.Append(appointmentRow.CautionWarning.ToString());
                        tooltip.Add(" ");
                        tooltip.Add(toDisplay.ToString());
                        tooltip.Add(" ");
                    }
                    break;
            }

            tooltip.Add(MDOListTableCache.GetCurrent().GetNameById(TablesInfo.GetTaskTableInfo(), appointmentRow.TaskIdx));

            if (appointmentRow.Status == AppointmentStatus.Completed)
            {
                tooltip.Add("[SR_DONE]: " + DateTimeUtil.ToStringWithConditionalDate(appointmentRow.Done));
            }

            if (!appointmentText.IsNew)
            {
                tooltip.Add(FormatDescriptionText(appointmentText.Text));
            }

            //************************************************
            //* Timezone stuff

            TimeZoneData baseTimezone = null;
            // Two ranges are shown only when time zones are enabled, the appointment's zone id
            // differs from the current user's, and both ids resolve to zone data. Otherwise a
            // single range is shown.
            TimeZoneData localTimezone = null;
            int timeZoneId = 0;
            if (TimeConverter.IsTimezoneEnabled)
            {
                // timeZoneId stays 0 when time zones are disabled or the appointment has no
                // preferred location.
                timeZoneId = appointmentRow.PreferredTZLocation != 0 ? appointmentRow.PreferredTZLocation : 0;
            }

            //Do this if user have an time zone that ***deviates*** from the base timezone, else keep the old algorithm.
            //User has a timezone AND preferredTimeZone > 0
            if (TimeConverter.IsTimezoneEnabled && timeZoneId != SoContext.CurrentPrincipal.TimeZone &&
                TimeConverter.TryGetTimeZoneDataById(SoContext.CurrentPrincipal.TimeZone, out baseTimezone) &&
                TimeConverter.TryGetTimeZoneDataById(timeZoneId, out localTimezone))
            {
                //Which time zone does the start date occur in.
                tooltip.Add(string.Format("{0}", baseTimezone.Name));

                string baseDoBy = DateTimeUtil.ToStringWithConditionalDate(appointmentRow.DoBy);
                string baseEndDate = DateTimeUtil.ToStringWithConditionalDate(appointmentRow.EndDate);
                tooltip.Add("(" + baseDoBy + " - " + baseEndDate + ")");

                tooltip.Add(string.Format("{0}", localTimezone.Name));

                // The second range converts the stored DoBy and EndDate to base time and then into
                // the appointment's zone. The first range prints them as stored.
                string idvDoBy = DateTimeUtil.ToStringWithConditionalDate(TimeConverter.ConvertToTimeZone(TimeConverter.ConvertLocalToBase(appointmentRow.DoBy), timeZoneId));
                string idvEndDate = DateTimeUtil.ToStringWithConditionalDate(TimeConverter.ConvertToTimeZone(TimeConverter.ConvertLocalToBase(appointmentRow.EndDate), timeZoneId));
                tooltip.Add("(" + idvDoBy + " - " + idvEndDate + ")");
            }
            // No not show individual time zone time controls
            else
            {
                // Single range in the form "(start - end)" using the stored values.
                string doBy = DateTimeUtil.ToStringWithConditionalDate(appointmentRow.DoBy);
                string endDate = DateTimeUtil.ToStringWithConditionalDate(appointmentRow.EndDate);
                tooltip.Add("(" + doBy + " - " + endDate + ")");
            }

            if (!string.IsNullOrEmpty(appointmentRow.Location))
            {
                tooltip.Add(string.Format("{0} : {1}", "[SR_ACTIVITYARCHIVE_LOCATION]", appointmentRow.Location));
            }

            return tooltip.ToString();
        }

        /// <summary>
        /// Holds one entity type's line budget; FormatParticipantEntities lowers or raises the
        /// quota in place.
        /// </summary>
        private class Quota
        {
            public string entityName;
            public int quota;
            public Quota(string i_EntityName, int i_Quota)
            {
                entityName = i_EntityName;
                quota = i_Quota;
            }
        }

        /// <summary>
        /// Participants are read by MotherId, so appointments with MotherId 0 get none. The
        /// caller's sentries must also allow selecting from the appointment table; otherwise the
        /// result is empty. Entity types come from the Participants archive provider, and every
        /// type, resource included, starts with an equal share of MAX_PARTICIPANTS.
        /// </summary>
        public static string FormatParticipants(AppointmentRow appointment)
        {
            ParameterBuilder retVal = new ParameterBuilder(Environment.NewLine);

            if (appointment.MotherId != 0 && appointment.Sentries.CanTableDo(appointment.TableInfo, ETableRight.Select))
            {
                // Fetching MDO names through ArchiveProvider as it is the only secure (== takes restrictions into consideration) way to do it.
                List<ArchiveRowTypeInfo> availableParticipants = ArchiveProviderFactory.GetAvailableEntities(
                    "Participants", "");
                // resource is taken out of the list and added as the final quota, so its block is
                // printed after all other entity types.
                ArchiveRowTypeInfo resourceInfo = availableParticipants.Find(
                    delegate(ArchiveRowTypeInfo item) { return item.Name == "resource"; });
                availableParticipants.Remove(resourceInfo);

                // We should try to show - and we will if we can find enough participants - at least one of each entity!
                Quota[] quotas = new Quota[availableParticipants.Count + 1]; //+1 for the resource.
                int quotaIndex = 0;
                // Example: four other entity types plus resource give 20 / 5 = 4 lines each.
                int entityQuota = MAX_PARTICIPANTS / (availableParticipants.Count + 1); //+1 for the resource.

                for (; quotaIndex < availableParticipants.Count; quotaIndex++)
                {
                    quotas[quotaIndex] = new Quota(availableParticipants[quotaIndex].Name, entityQuota);
                }
                quotas[quotaIndex] = new Quota(resourceInfo.Name, entityQuota);

                FormatParticipantEntities(quotas, appointment.MotherId, retVal);
            }
            return retVal.ToString();
        }

        /// <summary>
        /// Reads all participant rows under motherId for the given entity types and groups them by
        /// row type. It then adjusts the quotas so the combined budget is still filled when some
        /// types have fewer rows. Finally it writes a separator and one line per shown participant
        /// for each type with a nonzero quota.
        /// </summary>
        private static void FormatParticipantEntities(Quota[] entities, int motherId, ParameterBuilder retVal)
        {
            IArchiveProvider myProvider = ArchiveProviderFactory.Create("Participants");
            if (myProvider != null)
            {

                myProvider.SetRestriction(
                    new ArchiveRestrictionInfo("appointmentRestrictionId", "=", new int[] { motherId }));
                myProvider.SetDesiredColumns(
                    new string[] { "fullName", "status", "seen", "contactFullName" });
                string[] entityNames = CollectionOps.ConvertArray(entities, delegate(Quota item) { return item.entityName; });
                myProvider.SetDesiredEntities(entityNames);
                myProvider.SetPagingInfo(int.MaxValue, 0);

                // Read all participants into a dictionary with lists based on type.
                Dictionary<string, List<ArchiveRow>> participantLists = new Dictionary<string, List<ArchiveRow>>(5, StringComparer.OrdinalIgnoreCase);
                foreach (ArchiveRow participantRow in myProvider.GetRows(string.Empty))
                {
                    CollectionOps.AddToDictionaryList(participantLists, participantRow.RowType, participantRow);
                }
                myProvider.Close();

                //calc - how many lines per entity

                int total = 0;
                int minimumTotal = 0;
                int availableParticipants = 0;
                // After this loop each quota is clipped to its row count, or 0 when the type has
                // no rows. minimumTotal is the sum of the clipped quotas and total is the sum of
                // the original quotas.
                for (int i = 0; i < entities.Length; i++)
                {
                    Quota p = entities[i];
                    total += p.quota; //Default quota is set for all entities.
                    List<ArchiveRow> rowList;
                    if (participantLists.TryGetValue(p.entityName, out rowList))
                    {
                        p.quota = Math.Min(p.quota, rowList.Count);
                        minimumTotal += p.quota;
                        availableParticipants += rowList.Count;
                    }
                    else
                    {
                        p.quota = 0;
                    }
                }

                // if we have fewer total available participants than total quota...
                total = Math.Min(total, availableParticipants);

                // now do stuff that does not have all the quota used to produce a nice numbers.
                while (total > minimumTotal)
                {
                    // Each pass gives one more line to every type that still has unshown rows,
                    // until the clipped sum reaches total. Example: quotas 5,5,5,5 with 12,2,0,3
                    // rows clip to 5,2,0,3 (sum 10), total becomes min(20,17) = 17, and the passes
                    // raise the first quota to 12. Because total never exceeds the available rows,
                    // some type always has spare rows while the loop runs.
                    for (int i = 0; i < entities.Length; i++)
                    {
                        Quota p = entities[i];
                        if (total > minimumTotal && participantLists.ContainsKey(p.entityName) && participantLists[p.entityName].Count > p.quota)
                        {
                            p.quota++;
                            minimumTotal++;
                        }
                    }
                }

                // now write out results
                foreach (Quota p in entities)
                {
                    List<ArchiveRow> rowList;
                    if (p.quota > 0 && participantLists.TryGetValue(p.entityName, out rowList))
                    {
                        // A dashed line opens each entity type's block.
                        retVal.Add("---------------------");
                        for (int i = 0; i < p.quota; i++)
                        {
                            ArchiveRow row = rowList[i];
                            string contactFullName = row.GetDisplayValue("contactFullName");
                            // The contact name goes in parentheses; when it is empty, three spaces
                            // take its place.
                            contactFullName = !string.IsNullOrEmpty(contactFullName) ? " (" + contactFullName + ") " : "   ";


                            // The display value of "seen" becomes a marker: "+" for accepted, "-"
                            // for rejected, "?" for seen, and two spaces otherwise.
                            string status = row.GetDisplayValue("seen");
                            string seen = "  ";
                            if (status == "Booking_Accepted")
                            {
                                seen = "+";
                            }
                            else if (status == "Booking_Rejected")
                            {
                                seen = "-";
                            }
                            else if (status == "Booking_Seen")
                            {
                                seen = "?";
                            }
                            retVal.Add("    " + seen + " " + row.GetDisplayValue("fullName") + contactFullName + row.GetDisplayValue("status"));
                        }

                        // This line signals that the entity type has more rows than its quota
                        // allowed.
                        if (rowList.Count > p.quota)
                        {
                            retVal.Add("    ++ ...");
                        }
                    }
                }
            }
        }
    }
}
