/*
 * Turns project event list items into ProjectEvent service objects, either one at a time from an
 * id lookup or in bulk from a prepared search. Both single lookups hand their list item to
 * PopulateFromRDBItem, which copies 22 values and then registers one FieldProperty for each copied
 * property, holding a right, a CLR type and a maximum length. PopulateFromRDB enumerates a search
 * and sends each row through the same mapper, so single and bulk results carry the same field
 * metadata. No state is kept between calls, and table definitions are fetched again on every
 * mapping.
 */
using System;
using ZenreTix.CRM.Archives;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rights;
using ZenreTix.CRM.Security;
using ZenreTix.CRM.Services;
using ZenreTix.Data;
using ZenreTix.Util;

namespace ZenreTix.CRM.Services.Implementation.BL
{
    /// <summary>
    /// Maps project event rows to service objects and stamps every field with full access rights
    /// and a type and length description.
    /// </summary>
    class ProjectEventImplementation
    {
        /// <summary>
        /// Looks the event up by its id alone and maps it; a null lookup result becomes a null
        /// event.
        /// </summary>
        public static ProjectEvent GetProjectEvent(int projectEventId)
        {
            return PopulateFromRDBItem(ProjectEventListItem.GetProjectEventListItem(projectEventId));
        }

        /// <summary>
        /// Same as GetProjectEvent, but the lookup also takes a person id, so person-dependent
        /// values such as IsSignedOn can come from that person's view of the event.
        /// </summary>
        public static ProjectEvent GetProjectEventOnPerson(int projectEventId, int personId)
        {
            return PopulateFromRDBItem(ProjectEventListItem.GetProjectEventListItemOnPerson(projectEventId, personId));
        }

        /// <summary>
        /// Returns null for a null item, so callers that look up a missing event get null rather
        /// than an exception.
        /// </summary>
        public static ProjectEvent PopulateFromRDBItem(ProjectEventListItem projectEventListItem)
        {
            // Everything below runs only for a real item, so a null lookup never reaches the table
            // info calls.
            if (projectEventListItem != null)
            {
                // Every property is copied one to one with no conversion, so a nullable or empty
                // value in the list item reaches the service object unchanged.
                ProjectEvent projectEvent = new ProjectEvent
                {
                    Description = projectEventListItem.Description,
                    Enabled = projectEventListItem.Enabled,
                    EventDate = projectEventListItem.EventDate,
                    EventName = projectEventListItem.EventName,
                    IsSignedOn = projectEventListItem.IsSignedOn,
                    AssociateFullName = projectEventListItem.AssociateFullName,
                    AssociateId = projectEventListItem.AssociateId,
                    ProjectId = projectEventListItem.ProjectId,
                    SignOff = projectEventListItem.SignOff,
                    SignOffConfirmationText = projectEventListItem.SignOffConfirmationText,
                    SignOffPersonId = projectEventListItem.SignOffPersonId,
                    SignOffTaskEnable = projectEventListItem.SignOffTaskEnable,
                    SignOffTaskId = projectEventListItem.SignOffTaskId,
                    SignOffText = projectEventListItem.SignOffText,
                    SignOffTriggersAssign = projectEventListItem.SignOffTriggersAssign,
                    SignOn = projectEventListItem.SignOn,
                    SignOnConfirmationText = projectEventListItem.SignOnConfirmationText,
                    SignOnPersonId = projectEventListItem.SignOnPersonId,
                    SignOnTaskEnable = projectEventListItem.SignOnTaskEnable,
                    SignOnTaskId = projectEventListItem.SignOnTaskId,
                    SignOnText = projectEventListItem.SignOnText,
                    SignOnTriggersAssign = projectEventListItem.SignOnTriggersAssign
                };

                // String lengths come from the column definitions of the text and project tables,
                // so a client can limit input to what the database stores; zero is used for
                // non-string fields.
                TextTableInfo textInfo = TablesInfo.GetTextTableInfo();
                ProjectTableInfo projectInfo = TablesInfo.GetProjectTableInfo();
                // Rights here are always full and do not depend on the current user; each key must
                // match a property name and may be added only once, since a repeated key in Add
                // would throw.
                projectEvent.FieldProperties.Add("AssociateFullName", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), 0));
                // Description and the four sign-on and sign-off texts share one limit, the Text
                // column length of the text table; AssociateFullName just above is a string but
                // gets zero, as it is not limited by a column.
                projectEvent.FieldProperties.Add("Description", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), textInfo.Text.Definition.Length));
                projectEvent.FieldProperties.Add("ProjectId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), 0));
                // EventName is limited by the project Name column, not by a text table column,
                // since the event name is held where the project name is.
                projectEvent.FieldProperties.Add("EventName", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), projectInfo.Name.Definition.Length));
                projectEvent.FieldProperties.Add("AssociateId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), 0));
                // Every entry is built from EFieldRight.Read and an empty string, so the right is
                // the same for every field and for every caller.
                projectEvent.FieldProperties.Add("IsSignedOn", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOffConfirmationText", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), textInfo.Text.Definition.Length));
                projectEvent.FieldProperties.Add("SignOffText", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), textInfo.Text.Definition.Length));
                projectEvent.FieldProperties.Add("SignOnConfirmationText", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), textInfo.Text.Definition.Length));
                projectEvent.FieldProperties.Add("SignOnText", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(string), textInfo.Text.Definition.Length));
                // Zero marks a field with no length limit; here it covers the DateTime, bool and
                // int fields.
                projectEvent.FieldProperties.Add("EventDate", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(DateTime), 0));
                projectEvent.FieldProperties.Add("Enabled", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOff", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOffTaskEnable", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOnTaskEnable", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOn", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOffTaskId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), 0));
                projectEvent.FieldProperties.Add("SignOnTaskId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), 0));
                projectEvent.FieldProperties.Add("SignOffTriggersAssign", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOnTriggersAssign", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(bool), 0));
                projectEvent.FieldProperties.Add("SignOnPersonId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), 0));
                // After this line there are 22 entries, one for each property set in the
                // initializer; a property added to the initializer needs its own entry here too.
                projectEvent.FieldProperties.Add("SignOffPersonId", new FieldProperty(RightsFactory.Get(EFieldRight.Read, ""), typeof(int), 0));

                // Each call builds a fresh FieldProperties set, so no metadata is shared between
                // events.
                return projectEvent;
            }
            // Reached only when the item is null.
            return null;
        }

        /// <summary>
        /// Runs the search by converting it to a list, and keeps the database order; an empty
        /// result gives an empty array, never null.
        /// </summary>
        public static ProjectEvent[] PopulateFromRDB(ProjectEventList.CustomSearch query)
        {
            // The assignment converts the search into a list, and that conversion runs the query.
            ProjectEventList projectEvents = query;
            // An untyped ArrayList collects the results, so its final ToArray call needs the
            // element type.
            System.Collections.ArrayList resultList = new System.Collections.ArrayList(); 
            foreach (ProjectEventListItem projectEvent in projectEvents)
            {
                // Each row goes through the single-item mapper, which fetches the text and project
                // table info again for every row; for ten rows that is twenty lookups.
                resultList.Add(PopulateFromRDBItem(projectEvent));
            }
            // ToArray(Type) returns a plain Array, so the cast to ProjectEvent[] is needed; with
            // no rows it gives a zero-length array.
            return (ProjectEvent[]) resultList.ToArray(typeof(ProjectEvent));
        }
    }
}
