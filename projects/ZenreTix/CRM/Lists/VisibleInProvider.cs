/*
 * Builds a two-level choice list of places where an item can be shown. Three places sit at root
 * level and the rest are grouped under four headings: panel, dialog, activity and menu. Heading
 * ids run 1 to 4 from headingIndex, while each selectable entry's id is the integer value of a
 * Navigation member. Each child label starts with its heading's resource tag, so it still reads
 * clearly when shown apart from the heading.
 */
using System;
using ZenreTix.Data;
using ZenreTix.CRM.Reporting;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Populates the list where the user can select in which panels, dialogs and menus
    /// an item shall be visible.
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    public class VisibleInProvider : LiteralsOnlyBase
    {
        public new const string ProviderName = "VisibleIn";
        protected override void AddItems()
        {
            // Counts heading ids only. The post-increment gives panel 1, dialog 2, activity 3 and
            // menu 4.
            int headingIndex = 1;

            // Main level
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Minicard), "[SR_ADMIN_LIST_MINICARD]", string.Empty, string.Empty));
            // Root entries keep bare labels because they sit under no heading.
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Www), "[SR_ADMIN_LIST_WWW_TOOLBAR]", string.Empty, string.Empty));
            RawRootItems.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.NavButton), "[SR_ADMIN_LIST_SHOW_NAVBUTTON]", string.Empty, string.Empty));

            // Level 1 headings
            SoListHeading heading = new SoListHeading(new SoListItem(headingIndex++, "[SR_PANEL]", string.Empty, string.Empty));
            // The prefix is set before this heading's children are built. Each later heading
            // reassigns it, so a child added after the next reassignment would show the wrong
            // heading name.
            string prefix = "[SR_PANEL] - ";
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Contact),  prefix + "[SR_ADMIN_LIST_SHOW_CONTACTCARD]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Person), prefix + "[SR_ADMIN_LIST_SHOW_PERSONCARD]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Project), prefix + "[SR_ADMIN_LIST_SHOW_PROJECTCARD]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Sale), prefix + "[SR_ADMIN_LIST_SHOW_SALEDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Selection), prefix + "[SR_ADMIN_LIST_SHOW_SELECTIONCARD]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Browser), prefix + "[SR_ADMIN_LIST_SHOW_BROWSERPANEL]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ContactArchive), prefix + "[SR_ADMIN_LIST_SHOW_CONTACTARCHIVE]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.PersonArchive), prefix + "[SR_ADMIN_LIST_SHOW_PERSONARCHIVE]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectArchive), prefix + "[SR_ADMIN_LIST_SHOW_PROJECTARCHIVE]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleArchive), prefix + "[SR_ADMIN_LIST_SHOW_SALEARCHIVE]", string.Empty, string.Empty));
            // The filled heading is stored before the variable is reused; moving this below the
            // next assignment would lose the panel heading.
            RawHeadingItems.Add(heading);

            heading = new SoListHeading(new SoListItem(headingIndex++, "[SR_DIALOG]", string.Empty, string.Empty));
            prefix = "[SR_DIALOG] - ";
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ActivityDialog), prefix + "[SR_ADMIN_LIST_SHOW_ACTIVITYDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Document), prefix + "[SR_ADMIN_LIST_SHOW_DOCUMENTDIALOG]", string.Empty, string.Empty));
            // The dialog heading uses Navigation.Quote, while the activity heading uses
            // Navigation.QuoteDialog. Both show the same quote dialog label but carry different
            // ids.
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Quote), prefix + "[SR_TASKS_TARGET_QUOTEDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteLineDialog), prefix + "[SR_TASKS_TARGET_QUOTELINEDIALOG]", string.Empty, string.Empty));
            RawHeadingItems.Add(heading);

            heading = new SoListHeading(new SoListItem(headingIndex++, "[SR_ACTIVITY_TODO]", string.Empty, string.Empty));
            prefix = "[SR_ACTIVITY_TODO] - ";
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.AppointmentDialog), prefix + "[SR_TASKS_TARGET_APPOINTMENTDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.DocumentDialog), prefix + "[SR_TASKS_TARGET_DOCUMENTDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.QuoteDialog), prefix + "[SR_TASKS_TARGET_QUOTEDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.SaleDialog), prefix + "[SR_TASKS_TARGET_SALEDIALOG]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.PersonDialog), prefix + "[SR_ADMIN_LIST_SHOW_PERSONDIALOG]", string.Empty, string.Empty));
            // ContactCard3 and ProjectCard3 reuse the contact and project card labels from the
            // panel heading, so each of those labels appears under two headings with different
            // ids.
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ContactCard3), prefix + "[SR_ADMIN_LIST_SHOW_CONTACTCARD]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.ProjectCard3), prefix + "[SR_ADMIN_LIST_SHOW_PROJECTCARD]", string.Empty, string.Empty));
            
            RawHeadingItems.Add(heading);

            heading = new SoListHeading(new SoListItem(headingIndex++, "[SR_MENU]", string.Empty, string.Empty));
            prefix = "[SR_MENU] - ";
            // The menu heading repeats the two choices of the VisibleInMenu list, with the menu
            // prefix added.
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Toolbox), prefix + "[SR_ADMIN_LIST_SHOW_TOOLBOX]", string.Empty, string.Empty));
            heading.Items.Add(
                new SoListItem(System.Convert.ToInt32(Navigation.Panel), prefix + "[SR_ADMIN_LIST_SHOW_MENU]", string.Empty, string.Empty));
            RawHeadingItems.Add(heading);
        }
    }
}
