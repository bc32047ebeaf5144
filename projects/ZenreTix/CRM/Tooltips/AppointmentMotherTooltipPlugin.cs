/*
 * Lists the people invited to appointments that share a given mother appointment, grouped under
 * their contact. One query joins appointment, person and contact rows, filters on the mother id
 * and orders the rows so each contact's persons arrive together. The reader loop then prints a
 * contact line whenever the contact id changes, with a tab-indented person line beneath it. A
 * missing or zero hint yields an empty string.
 */
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.CRM.Rows;
using System;

namespace ZenreTix.CRM.Tooltips
{
    [TooltipPlugin("ZenreTix:AppointmentMotherId", AppointmentMotherIdHint)]
    public class AppointmentMotherTooltipPlugin : TooltipPluginBase
    {
        public const string AppointmentMotherIdHint = "appointmentMother_id";

        protected override string InnerGetTooltip()
        {
            int appointmentMotherId;
            if (TryGetIntHint(AppointmentMotherIdHint, out appointmentMotherId) && appointmentMotherId != 0)
            {
                Select select = S.NewSelect();
                AppointmentTableInfo motherTable = TablesInfo.GetAppointmentTableInfo();
                PersonTableInfo person = TablesInfo.GetPersonTableInfo();
                ContactTableInfo contact = TablesInfo.GetContactTableInfo();
                select.ReturnFields.Add(person, contact);

                // These are inner joins, so appointments without an invited person, and persons
                // without a contact, are left out of the list.
                select.JoinRestriction.InnerJoin(motherTable.InvitedPersonId.Equal(person.PersonId));
                select.JoinRestriction.InnerJoin(person.ContactId.Equal(contact.ContactId));
                select.Restriction = motherTable.MotherId.Equal(S.Parameter(appointmentMotherId));
                // Contact id follows name and department in the ordering. This keeps two contacts
                // with equal name and department as separate contiguous runs, which the
                // change-of-id check below depends on.
                select.OrderBy.Add(contact.Name);
                select.OrderBy.Add(contact.Department);
                select.OrderBy.Add(contact.ContactId);
                select.OrderBy.Add(PersonNameFormatter.GetPersonOrderBy(person));

                using (SoConnection connection = ConnectionFactory.GetConnection())
                {
                    connection.Open();
                    using (SoCommand sqlCommand = connection.CreateCommand())
                    {
                        sqlCommand.SqlCommand = select;
                        using (SoDataReader reader = sqlCommand.ExecuteReader())
                        {                            
                            int oldContactId = 0;
                            ParameterBuilder parameters = new ParameterBuilder(Environment.NewLine);
                            while (reader.Read())
                            {
                                PersonRow personRow = PersonRow.GetFromReader(reader, person);
                                ContactRow contactRow = ContactRow.GetFromReader(reader, contact);
                                // Example: rows for contact 7 (Ann, Bo) and then contact 9 (Cy)
                                // produce contact 7's name, "\tAnn", "\tBo", contact 9's name,
                                // "\tCy". The header is printed once per run of equal ids, and
                                // oldContactId starts at 0 so the first row prints its contact.
                                if(contactRow.ContactId != oldContactId)
                                {
                                    parameters.Add(ContactNameFormatter.GetFullName(contactRow));
                                }
                                oldContactId = contactRow.ContactId;
                                parameters.Add("\t" + PersonNameFormatter.GetFullName(personRow));
                            }

                            return parameters.ToString();
                        }
                    }
                }
            }
            return string.Empty;
        }
    }
}
