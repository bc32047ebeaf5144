/*
 * Builds the large preview card for one appointment, found by the integer hint named
 * appointment_id. InnerGetPreview runs one select that left-joins the appointment to its text,
 * contact, project, sale, person and task rows. It reads only the first result row and hands all
 * seven row objects to FormatLargePreview, which fills heading, icon, subheading, labelled fields
 * and footer on the PreviewData passed in. The table descriptors are fetched once in the
 * constructor. The same instances name the columns in the query and tell each GetFromReader which
 * columns to read back. If the hint is absent or no row matches, the input is returned unchanged.
 */
using System;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Cache;

namespace ZenreTix.CRM.Previews
{
    [PreviewPlugin("ZenreTix:AppointmentPreview", AppointmentHint)]
    public class AppointmentPreviewPlugin : PreviewPluginBase
    {
        /// <summary>
        /// Hint key read by TryGetIntHint and also passed to the PreviewPlugin attribute, so both
        /// uses share this one constant.
        /// </summary>
        public const string AppointmentHint = "appointment_id";
        /// <summary>
        /// Column descriptors for each joined table, set in the constructor and reused for every
        /// preview, both to build the select and to read the row back.
        /// </summary>
        private ContactTableInfo _contactTableInfo;
        private ProjectTableInfo _projectTableInfo;
        private SaleTableInfo _saleTableInfo;
        private PersonTableInfo _personTableInfo;
        private AppointmentTableInfo _appointmentTableInfo;
        private TextTableInfo _textTableInfo;
        private TaskTableInfo _taskTableInfo;

        /// <summary>
        /// Returns previewData untouched when the hint is absent or not an integer, or when no
        /// appointment has that id; otherwise returns what FormatLargePreview fills in.
        /// </summary>
        protected override PreviewData InnerGetPreview(PreviewData previewData)
        {
            int id;
            if (TryGetIntHint(AppointmentHint, out id))
            {
                Select sql = S.NewSelect();
                sql.ReturnFields.Add(_appointmentTableInfo.All);
                sql.ReturnFields.Add(_textTableInfo.All);
                sql.ReturnFields.Add(_contactTableInfo.All);
                sql.ReturnFields.Add(_projectTableInfo.All);
                sql.ReturnFields.Add(_saleTableInfo.All);
                sql.ReturnFields.Add(_personTableInfo.All);
                sql.ReturnFields.Add(_taskTableInfo.All);

                // Every join is left outer, so an appointment lacking text, contact, project,
                // sale, person or task still yields a row; FormatLargePreview tests contact,
                // person, project and sale ids before showing them.
                sql.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.TextId.Equal(_textTableInfo.TextId));
                sql.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.ContactId.Equal(_contactTableInfo.ContactId));
                sql.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.ProjectId.Equal(_projectTableInfo.ProjectId));
                sql.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.SaleId.Equal(_saleTableInfo.SaleId));
                sql.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.PersonId.Equal(_personTableInfo.PersonId));
                // The task is joined through TaskIdx; its RecordType later chooses the icon and
                // subheading, and its Name fills the type field.
                sql.JoinRestriction.LeftOuterJoin(_appointmentTableInfo.TaskIdx.Equal(_taskTableInfo.TaskId));

                // Restricts the result to the one appointment id, sent as a parameter rather than
                // written into the SQL text.
                sql.Restriction = sql.Restriction = _appointmentTableInfo.AppointmentId.Equal(S.Parameter(id));

                // The using blocks dispose the reader and connection also on the early return from
                // inside the read.
                using (SoConnection connection = ConnectionFactory.GetConnection())
                {
                    connection.Open();
                    SoCommand command = connection.CreateCommand();
                    command.SqlCommand = sql;

                    using (SoDataReader reader = command.ExecuteReader())
                    {
                        // Only the first row is read; with no row, control falls through to return
                        // the unchanged input.
                        if (reader.Read())
                        {
                            TextRow textRow = TextRow.GetFromReader(reader, _textTableInfo);
                            ContactRow contactRow = ContactRow.GetFromReader(reader, _contactTableInfo);
                            ProjectRow projectRow = ProjectRow.GetFromReader(reader, _projectTableInfo);
                            SaleRow saleRow = SaleRow.GetFromReader(reader, _saleTableInfo);
                            PersonRow personRow = PersonRow.GetFromReader(reader, _personTableInfo);
                            AppointmentRow appointmentRow = AppointmentRow.GetFromReader(reader, _appointmentTableInfo);
                            TaskRow taskRow = TaskRow.GetFromReader(reader, _taskTableInfo);
                            return FormatLargePreview(previewData, appointmentRow, textRow, contactRow,
                                projectRow, saleRow, personRow, taskRow);
                        }
                    }
                }
            }

            return previewData;
        }

        private PreviewData FormatLargePreview(PreviewData previewData, AppointmentRow appointmentRow, 
            TextRow textRow, ContactRow contactRow, ProjectRow projectRow, SaleRow saleRow, PersonRow personRow, TaskRow taskRow)
        {
            // The heading is the appointment's start date and time, formatted for the current
            // culture.
            previewData.heading = CultureDataFormatter.EncodeDateTime(appointmentRow.ActiveDate);

            switch (taskRow.RecordType)
            {
                case TaskType.Appointment:
                    previewData.previewImageUrl = "[IMG:ImagePath=Images/LargeIcon/Appointment_Preview.png]";
                    previewData.subheading = "[SR_APPOINT_BTN]";
                    break;
                case TaskType.ToDo:
                    previewData.subheading = "[SR_TODO_BTN]";
                    previewData.previewImageUrl = "[IMG:ImagePath=Images/LargeIcon/Appointment_Task_Preview.png]";
                    break;
                case TaskType.Phone:
                    previewData.subheading = "[SR_CALL_BTN]";
                    previewData.previewImageUrl = "[IMG:ImagePath=Images/LargeIcon/Appointment_Phone_Preview.png]";
                    break;
                default:
                    previewData.previewImageUrl = "[IMG:ImagePath=Images/LargeIcon/Appointment_Preview.png]";
                    previewData.subheading = "[SR_APPOINT_BTN]";
                    break;
            }

            previewData.AddField("[SR_PROJECT_TYPE]", taskRow.Name);
            // The owner is the associate on the appointment, resolved to a full name through the
            // associate cache rather than a join.
            previewData.AddField("[SR_SALE_OWNER]", AssociateCache.GetCurrent().GetAssociateFullName(appointmentRow.AssociateId));

            // Whole hours, days included, and the Minutes component are shown: a 26h 15m span
            // displays as 26 hours 15 minutes. A negative span gives negative components and falls
            // to the "0" hours branch.
            TimeSpan duration = appointmentRow.EndDate - appointmentRow.ActiveDate;
            string dur = String.Empty;

            // The cast truncates, so 0.9 hours gives 0 and takes the else branch; a 90 minute span
            // gives TotalHours 1.5, cast to 1, and Minutes 30, so "1" hours postfix then "30"
            // minutes postfix.
            if ((int)duration.TotalHours > 0)
            {
                dur += ((int)duration.TotalHours).ToString() + "[SR_DURATION_HOURS_POSTFIX] ";
            } else {
                dur += "0" + "[SR_DURATION_HOURS_POSTFIX] ";
            }
            dur += duration.Minutes.ToString() + "[SR_DURATION_MINUTES_POSTFIX]";

            previewData.AddField("[SR_ACTIVITY_CREATE_DURATION]", dur);
            previewData.AddField("[SR_ADLG_LOCATION]", appointmentRow.Location);

            // The done field shows yes only for the Completed status; every other status shows no.
            previewData.AddField("[SR_DONE]", (appointmentRow.Status == AppointmentStatus.Completed) ? "[SR_YES]" : "[SR_NO]");
            // An empty label and value pair, added here and again after the links, separates
            // groups of fields in the card.
            previewData.AddField("", "");

            if (contactRow.ContactId > 0)
            {
                previewData.AddField("[SR_CONTACT]", contactRow.Name);
            }

            if (personRow.PersonId > 0)
            {
                previewData.AddField("[SR_PERSON]", PersonNameFormatter.GetFullName(personRow));
            }

            // Project and sale need both a positive id and a non-empty name or heading, whereas
            // contact and person need only a positive id.
            if (projectRow.ProjectId > 0 && !projectRow.Name.IsNullOrEmpty())
            {
                previewData.AddField("[SR_PROJECT]", projectRow.Name );
            }

            if (saleRow.SaleId > 0 && !saleRow.Heading.IsNullOrEmpty())
            {
                previewData.AddField("[SR_COMMON_SALE]", saleRow.Heading);
            }

            previewData.AddField("", "");
            // The description label has an empty value; the appointment's text body goes into the
            // footer instead.
            previewData.AddField("[SR_DASHBOARD_DESCRIPTION]", "");

            // Text comes from the left-joined text row.
            previewData.footer = textRow.Text;

            return previewData;
        }
        /// <summary>
        /// Fetches each table descriptor once per plugin instance so that query building and row
        /// reading use the same objects.
        /// </summary>
        public AppointmentPreviewPlugin()
        {
            _appointmentTableInfo = TablesInfo.GetAppointmentTableInfo();
            _textTableInfo = TablesInfo.GetTextTableInfo();
            _contactTableInfo = TablesInfo.GetContactTableInfo();
            _projectTableInfo = TablesInfo.GetProjectTableInfo();
            _saleTableInfo = TablesInfo.GetSaleTableInfo();
            _personTableInfo = TablesInfo.GetPersonTableInfo();
            _taskTableInfo = TablesInfo.GetTaskTableInfo();
        }
    }
}
