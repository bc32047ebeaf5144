/*
 * Builds a flat list of the targets a task can be shown in. It starts with the target selections
 * for each entity, then the task button panel, then five dialogs and two cards. Each of its 31
 * entries takes the integer value of a Navigation member as id and a resource tag as label. There
 * are no headings, and the entries are added in the order written here.
 */
using System;
using ZenreTix.Data;
using ZenreTix.CRM.Reporting;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Populates the list where the user can select in which task targets, panels and dialogs
    /// an item shall be visible.
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class VisibleInTaskProvider : LiteralsOnlyBase
    {
        public new const string ProviderName = "VisibleInTask";
        /// <summary>
        /// Unlike the VisibleIn list, labels carry no heading prefix, since every entry is at root
        /// level.
        /// </summary>
        protected override void AddItems()
        {
            // Main level
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ContactTargetSelection), "[SR_TASKS_TARGET_SELECTION_CONTACT]", string.Empty, string.Empty));
            // Contact has three entries: the plain target selection, mailings and external, with
            // no shadow entry. The sale, project, appointment, document and quote line groups
            // below each have four: main, shadow, mailings and external.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ContactTargetSelectionMailings), "[SR_TASKS_TARGET_SELECTION_CONTACT_MAILINGS]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ContactTargetSelectionExternal), "[SR_TASKS_TARGET_SELECTION_CONTACT_EXTERNAL]", string.Empty, string.Empty));

            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleTargetSelectionMain), "[SR_TASKS_TARGET_SELECTION_SALE_MAIN]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleTargetSelectionShadow), "[SR_TASKS_TARGET_SELECTION_SALE_SHADOW]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleTargetSelectionMailings), "[SR_TASKS_TARGET_SELECTION_SALE_MAILINGS]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleTargetSelectionExternal), "[SR_TASKS_TARGET_SELECTION_SALE_EXTERNAL]", string.Empty, string.Empty));

            // The project group has the same four variants in the same order as the sale group.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectTargetSelectionMain), "[SR_TASKS_TARGET_SELECTION_PROJECT_MAIN]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectTargetSelectionShadow), "[SR_TASKS_TARGET_SELECTION_PROJECT_SHADOW]",string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectTargetSelectionMailings), "[SR_TASKS_TARGET_SELECTION_PROJECT_MAILINGS]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectTargetSelectionExternal), "[SR_TASKS_TARGET_SELECTION_PROJECT_EXTERNAL]", string.Empty, string.Empty));

            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.AppointmentTargetSelectionMain), "[SR_TASKS_TARGET_SELECTION_APPOINTMENT_MAIN]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.AppointmentTargetSelectionShadow), "[SR_TASKS_TARGET_SELECTION_APPOINTMENT_SHADOW]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.AppointmentTargetSelectionMailings), "[SR_TASKS_TARGET_SELECTION_APPOINTMENT_MAILINGS]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.AppointmentTargetSelectionExternal), "[SR_TASKS_TARGET_SELECTION_APPOINTMENT_EXTERNAL]", string.Empty, string.Empty));

            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.DocumentTargetSelectionMain), "[SR_TASKS_TARGET_SELECTION_DOCUMENT_MAIN]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.DocumentTargetSelectionShadow), "[SR_TASKS_TARGET_SELECTION_DOCUMENT_SHADOW]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.DocumentTargetSelectionMailings), "[SR_TASKS_TARGET_SELECTION_DOCUMENT_MAILINGS]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.DocumentTargetSelectionExternal), "[SR_TASKS_TARGET_SELECTION_DOCUMENT_EXTERNAL]", string.Empty, string.Empty));

            // The quote line group is the last of the target selections.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteLineTargetSelectionMain), "[SR_TASKS_TARGET_SELECTION_QUOTELINE_MAIN]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteLineTargetSelectionShadow), "[SR_TASKS_TARGET_SELECTION_QUOTELINE_SHADOW]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteLineTargetSelectionMailings), "[SR_TASKS_TARGET_SELECTION_QUOTELINE_MAILINGS]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteLineTargetSelectionExternal), "[SR_TASKS_TARGET_SELECTION_QUOTELINE_EXTERNAL]", string.Empty, string.Empty));
            // The button panel entry sits between the target selections and the dialogs.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.TaskButtonPanel), "[SR_TASKS_TARGET_BUTTONPANEL]", string.Empty, string.Empty));
            // These dialogs and cards are the same Navigation members as under the activity
            // heading of the VisibleIn list, in a different order. Here, though, the person
            // dialog's label is SR_TASKS_TARGET_PERSONDIALOG rather than
            // SR_ADMIN_LIST_SHOW_PERSONDIALOG.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.AppointmentDialog), "[SR_TASKS_TARGET_APPOINTMENTDIALOG]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.DocumentDialog), "[SR_TASKS_TARGET_DOCUMENTDIALOG]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.PersonDialog), "[SR_TASKS_TARGET_PERSONDIALOG]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteDialog), "[SR_TASKS_TARGET_QUOTEDIALOG]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleDialog), "[SR_TASKS_TARGET_SALEDIALOG]", string.Empty, string.Empty));
            // The two card entries reuse the contact and project card labels, so they read the
            // same as the panel cards of the VisibleIn list, though their ids differ.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ContactCard3), "[SR_ADMIN_LIST_SHOW_CONTACTCARD]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectCard3), "[SR_ADMIN_LIST_SHOW_PROJECTCARD]", string.Empty, string.Empty));
        }
    }
}
