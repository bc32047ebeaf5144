/*
 * Builds the merge tag catalogue published under the MergeTags provider name: groups for the
 * person, the company, our sales contact, our support contact and, when asked for, the ticket.
 * AddItems appends one heading per group to RawHeadingItems and fills it with items whose ids come
 * from one counter shared by every group. Two boolean preferences add middle-name and
 * academic-title items to each of the three person groups, and an ExtraInfo option appends the
 * ticket group. Item ids therefore depend on those settings, while every heading carries id 0.
 */
using ZenreTix.Types;
using ZenreTix.Util;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists {
  /// <summary>
  /// The plugin name here is the same string as ProviderName, and the includeTicket key declared
  /// below is the one AddItems reads from ExtraInfo.
  /// </summary>
  [MDOProviderPluginAttribute("MergeTags")]
  [MDOAdditionalInfoAttribute("includeTicket", "Include ticket parser variables", false)]
  public class MergeTagsProvider : LiteralsOnlyBase {
    public const string ProviderName = "MergeTags";

    /// <summary>
    /// Groups are built in a fixed order (person, company, sales contact, support contact, optional
    /// ticket), and each item line pairs a bracketed label, an example value and a [[...]] tag
    /// expression.
    /// </summary>
    protected override void AddItems ()
    {
      // Starts at 1 because headings use 0, and is never reset between groups, so each item id in
      // the list is distinct and ids keep rising across headings.
      int nextNumber = 1;

      #region Person
      SoListHeading heading = new SoListHeading (new SoListItem (0, "[SR_PERSON]", string.Empty, "customer"));
      this.RawHeadingItems.Add (heading);

      SoListItem item = new SoListItem (nextNumber++, "[SR_EJPARSER_NAME]", "John Maximus Doe", "[[customer.name]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_FIRSTNAME]", "John", "[[customer.firstname]]");
      heading.Items.Add (item);

      // Inserting the middle name between first and last name shifts every later id: with the
      // preference off lastname gets 3, with it on middlename gets 3 and lastname 4.
      if (SoPreference.GetBool ("Functions", "UseMiddleName", false))
      {
        item = new SoListItem (nextNumber++, "[SR_EJPARSER_MIDDLENAME]", "Maximus", "[[customer.middlename]]");
        heading.Items.Add (item);
      }
      item = new SoListItem (nextNumber++, "[SR_EJPARSER_LASTNAME]", "Doe", "[[customer.lastname]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_ARCHIVE_SALUTATION]", "John", "[[makeSalutation(customer.id)]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_EMAIL]", "john.doe@company.example", "[[customer.email]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSON_TITLE]", "Executive Manager", "[[customer.title]]");
      heading.Items.Add (item);

      // When on, this item sits right after the title, so the mobile phone item and all later ids
      // move up by one more.
      if (SoPreference.GetBool ("Functions", "AcademicTitle", false))
      {
        item = new SoListItem (nextNumber++, "[SR_LABELS_ACADEMICTITLE]", "Dr.", "[[customer.salutation]]");
        heading.Items.Add (item);
      }

      item = new SoListItem (nextNumber++, "[SR_RELATIONARCHIVE_PERSONMOBILEPHONE]", "99887744", "[[customer.cellphone]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_RELATIONARCHIVE_PERSONDIRECTPHONE]", "67453635", "[[customer.direct]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_ARCHIVE_CATEGORY]", "Supplier", "[[customer.category]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_LIST_BUSINESS]", "IT", "[[customer.business]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSONARCHIVE_NUMBER]", "13543", "[[customer.number]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSONARCHIVE_POSITION]", "Manager", "[[customer.position]]");
      heading.Items.Add (item);

      #endregion


      #region Company
      // Ids continue from the person group: with both preferences off the person items take 1 to
      // 12, so company.name gets 13, and with both on it gets 15.
      heading = new SoListHeading (new SoListItem (0, "[SR_CONTACT]", string.Empty, "company"));
      this.RawHeadingItems.Add (heading);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_NAME]", "ZenreTix AS", "[[company.name]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSONARCHIVE_DEPARTMENT]", "Headquarter", "[[company.department]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSONARCHIVE_COUNTRYNAME]", "Norway", "[[company.country]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PHONE]", "12345678", "[[company.phone]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_WEB_PAGE]", "Norway", "[[company.url]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_ARCHIVE_CATEGORY]", "Supplier", "[[company.category]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_LIST_BUSINESS]", "IT", "[[company.business]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSONARCHIVE_NUMBER]", "13543", "[[company.number2]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSONARCHIVE_CITY]", "Oslo", "[[company.city]]");
      heading.Items.Add (item);
      #endregion


      #region OurSalesContact
      // Unlike the person group, this group lists the email before the name; with both preferences
      // off its nine company items end at 21, so the email gets 22.
      heading = new SoListHeading (new SoListItem (0, "[SR_ARCHIVE_OUR_CONTACT]", string.Empty, "oursalescontact"));
      this.RawHeadingItems.Add (heading);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_EMAIL]", "peter.salesman@company.example", "[[ourSalesContact.email]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_NAME]", "Peter Sales Man", "[[ourSalesContact.name]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_FIRSTNAME]", "Peter", "[[ourSalesContact.firstname]]");
      heading.Items.Add (item);

      // The preferences are read again for each person group, so with unchanged settings the
      // optional items appear in all three groups or in none.
      if (SoPreference.GetBool ("Functions", "UseMiddleName", false))
      {
        item = new SoListItem (nextNumber++, "[SR_EJPARSER_MIDDLENAME]", "Sales", "[[ourSalesContact.middlename]]");
        heading.Items.Add (item);
      }
      item = new SoListItem (nextNumber++, "[SR_EJPARSER_LASTNAME]", "Man", "[[ourSalesContact.lastname]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSON_TITLE]", "Director", "[[ourSalesContact.title]]");
      heading.Items.Add (item);

      if (SoPreference.GetBool ("Functions", "AcademicTitle", false))
      {
        item = new SoListItem (nextNumber++, "[SR_LABELS_ACADEMICTITLE]", "Dr.", "[[ourSalesContact.salutation]]");
        heading.Items.Add (item);
      }

      item = new SoListItem (nextNumber++, "[SR_RELATIONARCHIVE_PERSONMOBILEPHONE]", "12345678", "[[ourSalesContact.cellphone]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_RELATIONARCHIVE_PERSONDIRECTPHONE]", "11223344", "[[ourSalesContact.direct]]");
      heading.Items.Add (item);

      //Personal Associate's Company
      item = new SoListItem (nextNumber++, "[SR_COMPANY_NAME]", "ZenreTix AS", "[[ourSalesContact.company.name]]");
      // The company fields below come from the contact's own company expression, not from the
      // company group above.
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_COMPANY_ADDRESS]", "Sample Street 1, 0000 Sampletown", "[[ourSalesContact.company.address]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_COMPANY_URL]", "https://www.company.example", "[[ourSalesContact.company.url]]");
      heading.Items.Add (item);

      #endregion


      #region OurContact
      // Holds the same fields in the same order as the sales contact group, with its own example
      // values; with both preferences off the sales contact items take 22 to 31 and this email
      // gets 32.
      heading = new SoListHeading (new SoListItem (0, "[SR_ARCHIVE_SUPPORT_ASSOCIATE]", string.Empty, "ourcontact"));
      this.RawHeadingItems.Add (heading);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_EMAIL]", "jane.service@company.example", "[[ourContact.email]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_NAME]", "Jane Service Doe", "[[ourContact.name]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_FIRSTNAME]", "Jane", "[[ourContact.firstname]]");
      heading.Items.Add (item);

      if (SoPreference.GetBool ("Functions", "UseMiddleName", false))
      {
        item = new SoListItem (nextNumber++, "[SR_EJPARSER_MIDDLENAME]", "Service", "[[ourContact.middlename]]");
        heading.Items.Add (item);
      }
      item = new SoListItem (nextNumber++, "[SR_EJPARSER_LASTNAME]", "Doe", "[[ourContact.lastname]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_PERSON_TITLE]", "Manager", "[[ourContact.title]]");
      heading.Items.Add (item);

      if (SoPreference.GetBool ("Functions", "AcademicTitle", false))
      {
        item = new SoListItem (nextNumber++, "[SR_LABELS_ACADEMICTITLE]", "Prof.", "[[ourContact.salutation]]");
        heading.Items.Add (item);
      }

      item = new SoListItem (nextNumber++, "[SR_RELATIONARCHIVE_PERSONMOBILEPHONE]", "12345678", "[[ourContact.cellphone]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_RELATIONARCHIVE_PERSONDIRECTPHONE]", "11223344", "[[ourContact.direct]]");
      heading.Items.Add (item);

      //Personal Associate's Company  	  
      item = new SoListItem (nextNumber++, "[SR_COMPANY_NAME]", "ZenreTix AS", "[[ourContact.company.name]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_COMPANY_ADDRESS]", "Sample Street 1, 0000 Sampletown", "[[ourContact.company.address]]");
      heading.Items.Add (item);

      item = new SoListItem (nextNumber++, "[SR_EJPARSER_COMPANY_URL]", "https://www.company.example", "[[ourContact.company.url]]");
      heading.Items.Add (item);
      #endregion      

       // The ticket group comes last, so adding or dropping it never changes the ids of the groups
       // above it.
       // The declared key includeTicket and the older includeTickets both add the ticket group.
       if(ZenreTix.Util.CollectionOps.GetNamedValue(ExtraInfo, "includeTicket") == "true" || ZenreTix.Util.CollectionOps.GetNamedValue(ExtraInfo, "includeTickets") == "true") 
       { 
        #region Ticket
        // With both preferences off the support contact items end at 41, so ticket.id gets 42 and
        // ticket.title 43. Only the exact lowercase string "true" enables this group, since C#
        // string equality is case-sensitive, so "True" or "1" leaves it out.
        heading = new SoListHeading (new SoListItem (0, "[SR_SINGULAR_TICKET]", string.Empty, "ticket"));
        this.RawHeadingItems.Add (heading);

        item = new SoListItem (nextNumber++, "[SR_TICKETARCHIVE_TICKETID]", "1", "[[ticket.id]]");
        heading.Items.Add (item);

        item = new SoListItem (nextNumber++, "[SR_TICKETARCHIVE_TITLE]", "The title of the request", "[[ticket.title]]");
        heading.Items.Add (item);
        #endregion      
       }
    }
  }
}
