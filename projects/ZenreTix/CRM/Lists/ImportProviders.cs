/*
 * Builds the option lists used by the import feature; each class is a LiteralsOnlyBase plugin
 * whose AddItems fills RawRootItems or RawHeadingItems. The two field providers walk a column
 * table from ImportColumnDef by index. Each time the text before the first "." of FieldName
 * changes, they open a new SoListHeading and place each later column under it, using the column
 * index as both id and rank. ImportFields also fetches user-defined fields from the
 * "CurrentUdefFields" provider for every heading except product. The other providers list fixed
 * choices whose ids are enum values and whose names are resource tags, and one of those choices
 * depends on a preference.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using ZenreTix.Data;
using static ZenreTix.Data.ImportColumnDef;

namespace ZenreTix.CRM.Lists
{
  /// <summary>
  /// Import field list grouped under a heading each time the prefix before the first "." changes;
  /// the heading for "contact" is the company resource and "person" the contact resource.
  /// </summary>
  [MDOProviderPlugin("ImportFields")]
  public class ImportFieldsProvider : LiteralsOnlyBase
  {
    /// <summary>
    /// Equals the name in the MDOProviderPlugin attribute, so callers can refer to this list
    /// through the constant instead of repeating the string.
    /// </summary>
    public const string ProviderName = "ImportFields";

    /// <summary>
    /// Prefix of the heading opened last. An empty FieldName, or one that starts with ".", yields
    /// an empty prefix that equals this start value, so such a column opens no heading.
    /// </summary>
    private string _lastPrefix = string.Empty;

    /// <summary>
    /// Heading that receives the columns. While it is null, columns fall to RawRootItems instead.
    /// </summary>
    private SoListHeading _headers = null;

    protected override void AddItems()
    {
      // Heading grouping compares only with the previous column, so columns must be ordered by
      // prefix; a prefix that comes back later opens a second heading.
      for(int i = 0; i < ImportColumnDef.ImportColumns.Values.Count; i++)
      {
        // The loop index i is used both to fetch the column and, further down, as the item id and
        // rank, so the ids follow the table order.
        ImportColumn def = (ImportColumn)ImportColumnDef.ImportColumns[i]; 
        // Split always yields at least one element, so this only checks that FieldName is not
        // null.
        if(def.FieldName != null && def.FieldName.Split('.').Length > 0)
        {
          // Example: "person.firstname" gives the prefix "person". A FieldName with no "." gives
          // the whole name as its prefix.
          string newPrefix = def.FieldName.Split('.')[0];
          if(newPrefix != _lastPrefix)
          {
            // Every heading item gets id 0 and takes its name from ResolveHeaderResource, so a
            // prefix other than contact, person or product produces a heading with an empty name.
            _headers = new SoListHeading(new SoListItem(0, 
                                                          ResolveHeaderResource(newPrefix),
                                                          string.Empty,
                                                          string.Empty));
            RawHeadingItems.Add(_headers);

            // Non-product headings start with that entity's user-defined fields, typed
            // "prefix.type" and named with the entity resource as a prefix.
            if (newPrefix != "product")
            {
              // The prefix is passed to the CurrentUdefFields provider, so "contact" and "person"
              // fetch the user-defined fields of those entities. This runs once for each heading
              // opened, so a prefix that returns later fetches its fields again.
              ISoListProvider udf = SoListProviderFactory.Create("CurrentUdefFields", newPrefix, true);
              foreach (ISoListItem item in udf.RootItems)
              {
                // Example: prefix "person" with item type "text" gives type "person.text" and a
                // name starting "[SR_SINGULAR_CONTACT]: ".
                item.Type = newPrefix + "." + item.Type;
                item.Name = ResolveHeaderResource(newPrefix) + ": " + item.Name;
              }
              _headers.Items.AddRange(udf.RootItems);
            }
            // The prefix is updated only inside this branch. A column with a null FieldName skips
            // the block, keeps the previous prefix and joins the current heading.
            _lastPrefix = newPrefix;
          }
        }

        // Columns with an empty name are left out only when ExtraInfo is "hideEmptyNames".
        if(!string.IsNullOrEmpty(def.Name) || ExtraInfo != "hideEmptyNames")
        {
          // Item id and rank are the column index; Convert.ToInt16 throws past 32767 columns.
          // Columns before any heading go to the root items.
          if(_headers != null)
            _headers.Items.Add(new SoListItem(i, 
                                              ResolveHeaderResource(_lastPrefix) + ": " + def.Name,
                                              def.Tooltip, 
                                              Convert.ToInt16(i),
                                              false,
                                              def.FieldName,
                                              0,
                                              string.Empty, string.Empty, def.IsMultiple ? "multiple" : string.Empty));

          else
            RawRootItems.Add(new SoListItem(i, 
                                            ResolveHeaderResource(_lastPrefix) + ": " + def.Name,
                                              def.Tooltip, 
                                              Convert.ToInt16(i),
                                              false,
                                              def.FieldName,
                                              0,
                                              string.Empty, string.Empty, def.IsMultiple ? "multiple" : string.Empty));
        }
      }
    }

    /// <summary>
    /// Prefixes other than contact, person and product get an empty label, giving names such as ":
    /// Name".
    /// </summary>
    private string ResolveHeaderResource(string prefix)
    {
      // The comparisons are exact and case-sensitive, so "Contact" gets the empty label.
      if(prefix == "contact")
        return "[SR_SINGULAR_COMPANY]";
      else if (prefix == "person")
        return "[SR_SINGULAR_CONTACT]";
      else if (prefix == "product")
        return "[SR_SINGULAR_PRODUCT]";
      else
        return string.Empty;
    }
  }

  /// <summary>
  /// Same grouping as ImportFields over the product columns, but without user-defined fields and
  /// without hiding unnamed columns.
  /// </summary>
  [MDOProviderPlugin("ImportProductFields")]
  public class ImportProductFieldsProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportProductFields";

    private string _lastPrefix = string.Empty;

    private SoListHeading _headers = null;

    protected override void AddItems()
    {
      // Walks ImportProductColumns. There is no ExtraInfo check here, and this class fetches no
      // user-defined fields.
      for (int i = 0; i < ImportColumnDef.ImportProductColumns.Values.Count; i++)
      {
        ImportColumn def = (ImportColumn)ImportColumnDef.ImportProductColumns[i];
        // As in ImportFields, a null FieldName keeps the current heading and prefix, and the
        // column is still added below.
        if (def.FieldName != null && def.FieldName.Split('.').Length > 0)
        {
          string newPrefix = def.FieldName.Split('.')[0];
          if (newPrefix != _lastPrefix)
          {
            _headers = new SoListHeading(
                        new SoListItem(0, ResolveHeaderResource(newPrefix), 
                                          string.Empty, 
                                          string.Empty));
            RawHeadingItems.Add(_headers);

            _lastPrefix = newPrefix;
          }
        }
        // A column that comes before any heading goes to the root items. Its label is built from
        // the empty start prefix, so its name reads ": " followed by the column name.
        if(_headers != null)
          _headers.Items.Add(new SoListItem(i,    ResolveHeaderResource(_lastPrefix) + ": " + def.Name,
                                                  def.Tooltip,
                                                  Convert.ToInt16(i),
                                                  false,
                                                  def.FieldName,
                                                  0,
                                                  string.Empty, string.Empty, def.IsMultiple ? "multiple" : string.Empty));
        
        else
          RawRootItems.Add(new SoListItem(i,    ResolveHeaderResource(_lastPrefix) + ": " + def.Name,
                                                def.Tooltip,
                                                Convert.ToInt16(i),
                                                false,
                                                def.FieldName,
                                                0,
                                                string.Empty, string.Empty, def.IsMultiple ? "multiple" : string.Empty));
      }
    }

    /// <summary>
    /// Only "product" is labelled here. A column with a contact or person prefix in this table gets
    /// a heading with an empty name.
    /// </summary>
    private string ResolveHeaderResource(string prefix)
    {
      if (prefix == "product")
        return "[SR_SINGULAR_PRODUCT]";
      else
        return string.Empty;
    }
  }

  /// <summary>
  /// Item ids are the enum values, so the selected id maps straight back to ImportContactDuplicateMatch.
  /// </summary>
  [MDOProviderPlugin("ImportContactDuplicateMatch")]
  public class ImportContactDuplicateMatchProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportContactDuplicateMatch";

    protected override void AddItems()
    {
      // The list shows the choices in the order of these calls, not in the order of the enum
      // values.
      RawRootItems.Add(new SoListItem((int) ImportContactDuplicateMatch.Name,                 "[SR_IMPORT_NAME]"));
      RawRootItems.Add(new SoListItem((int) ImportContactDuplicateMatch.NameDepartment,    "[SR_IMPORT_NAME_DEPARTMENT]"));
      RawRootItems.Add(new SoListItem((int) ImportContactDuplicateMatch.Number, "[SR_IMPORT_NUMBER]"));
      RawRootItems.Add(new SoListItem((int) ImportContactDuplicateMatch.Code,          "[SR_IMPORT_CODE]"));
      RawRootItems.Add(new SoListItem((int) ImportContactDuplicateMatch.OrgNr,   "[SR_IMPORT_ORGNR]"));
      RawRootItems.Add(new SoListItem((int) ImportContactDuplicateMatch.Id,     "[SR_ADMIN_IMPORT_COLUMN_ID]"));
    }
  }

  [MDOProviderPlugin("ImportBlankAction")]
  public class ImportBlankActionProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportBlankAction";

    protected override void AddItems()
    {
      // These two choices are always offered. The third is offered only when the preference check
      // below passes, and the preference is read each time AddItems runs.
      RawRootItems.Add(new SoListItem((int)ImportBlankAction.UsePersonName,         "[SR_IMPORT_USE_PERSON_NAME]"));
      RawRootItems.Add(new SoListItem((int)ImportBlankAction.Skip,         "[SR_IMPORT_NO_NEW]"));
      // The option to allow a contact without a company appears only when the
      // MandatoryContactOnPerson preference is set to No; it defaults to Yes.
      if (ZenreTix.Data.SoPreference.GetInt("Functions", "MandatoryContactOnPerson",
                                  (int)BoolEnum.Yes) == (int)BoolEnum.No)
      {
        RawRootItems.Add(new SoListItem((int)ImportBlankAction.ImportPersonWithoutContact,    "[SR_IMPORT_ALLOW_PERSON_WITHOUT_CONTACT]"));
      }
    }
  }

  [MDOProviderPlugin("ImportDuplicateAction")]
  public class ImportDuplicateActionProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportDuplicateAction";

    protected override void AddItems()
    {
      // Add comes first here. The WithoutAdd provider below offers the same values minus Add, so
      // the same ids mean the same action in both lists.
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.Add,            "[SR_IMPORT_ADD]"));
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.MergeBlank,  "[SR_IMPORT_MERGE_BLANK]"));
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.Replace,     "[SR_IMPORT_REPLACE]"));
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.Skip,           "[SR_IMPORT_SKIP]"));
    }
  }

  [MDOProviderPlugin("ImportPersonDuplicateMatch")]
  public class ImportPersonDuplicateMatchProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportPersonDuplicateMatch";

    protected override void AddItems()
    {
      RawRootItems.Add(new SoListItem((int) ImportPersonDuplicateMatch.FullName,            "[SR_IMPORT_NAME]"));
      RawRootItems.Add(new SoListItem((int) ImportPersonDuplicateMatch.EMailAddress,           "[SR_IMPORT_EMAIL_ADDRESS]"));
      RawRootItems.Add(new SoListItem((int) ImportPersonDuplicateMatch.MobilePhone,     "[SR_IMPORT_MOBILE_PHONE]"));
      RawRootItems.Add(new SoListItem((int) ImportPersonDuplicateMatch.Number,    "[SR_IMPORT_NUMBER]"));
      // None is a match choice of its own, placed between Number and Id. It shares its tag with
      // nothing else, while Name and Number reuse the tags from the contact match list.
      RawRootItems.Add(new SoListItem((int) ImportPersonDuplicateMatch.None,            "[SR_IMPORT_NONE]"));
      RawRootItems.Add(new SoListItem((int) ImportPersonDuplicateMatch.Id, "[SR_ADMIN_IMPORT_COLUMN_ID]"));
    }
  }

  [MDOProviderPlugin("ImportNewListItem")]
  public class ImportNewListItemProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportNewListItem";

    protected override void AddItems()
    {
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.AddItemToList,          "[SR_IMPORT_ADD_ITEM]"));
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.SetToDefault,   "[SR_IMPORT_SET_TO_DEFAULT]"));
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.SetToBlank,        "[SR_IMPORT_SET_TO_BLANK]"));
    }
  }

  /// <summary>
  /// Like ImportNewListItem but without the use-default choice.
  /// </summary>
  [MDOProviderPlugin("ImportNewPositionItem")]
  public class ImportNewPositionItemProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportNewPositionItem";

    protected override void AddItems()
    {
      // Offers the same ImportNewListItem values as ImportNewListItem itself, so a selected id is
      // read the same way by either list.
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.AddItemToList, "[SR_IMPORT_ADD_ITEM]"));
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.SetToBlank, "[SR_IMPORT_SET_TO_BLANK]"));
    }
  }

  [MDOProviderPlugin("ImportPhoneUrlsEmail")]
  public class ImportPhoneUrlsEmailProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportPhoneUrlsEmail";

    protected override void AddItems()
    {
      RawRootItems.Add(new SoListItem((int)ImportPhoneUrlsEmail.AddToList,            "[SR_IMPORT_ADD_TO_LIST]"));
      RawRootItems.Add(new SoListItem((int)ImportPhoneUrlsEmail.Replace,        "[SR_IMPORT_REPLACE]"));
      // Skip shows the ignore-and-keep-existing text rather than the plain skip text used in the
      // duplicate lists.
      RawRootItems.Add(new SoListItem((int)ImportPhoneUrlsEmail.Skip,      "[SR_IMPORT_IGNORE_KEEP_EXISTING]"));
    }
  }

  /// <summary>
  /// Same two choices, with the same ImportNewListItem values, as ImportNewPositionItem, but
  /// registered under a separate plugin name for products.
  /// </summary>
  [MDOProviderPlugin("ImportNewProductListItem")]
  public class ImportNewProductListItemProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportNewProductListItem";

    protected override void AddItems()
    {
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.AddItemToList, "[SR_IMPORT_ADD_ITEM]"));
      RawRootItems.Add(new SoListItem((int)ImportNewListItem.SetToBlank, "[SR_IMPORT_SET_TO_BLANK]"));
    }
  }

  [MDOProviderPlugin("ImportProductDuplicateMatch")]
  public class ImportProductDuplicateMatchProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportProductDuplicateMatch";

    protected override void AddItems()
    {
      // Ids come from ImportProductDuplicateMatch, which is separate from the contact and person
      // match enums, even though Name and Code reuse their resource tags.
      RawRootItems.Add(new SoListItem((int) ImportProductDuplicateMatch.Name,          "[SR_IMPORT_NAME]"));
      RawRootItems.Add(new SoListItem((int) ImportProductDuplicateMatch.Code,   "[SR_IMPORT_CODE]"));
      RawRootItems.Add(new SoListItem((int) ImportProductDuplicateMatch.NameCode,   "[SR_IMPORT_NAMECODE]"));
    }
  }

  /// <summary>
  /// Same choices as ImportDuplicateAction without Add, so a matched duplicate is never added as a
  /// new record.
  /// </summary>
  [MDOProviderPlugin("ImportDuplicateActionWithoutAdd")]
  public class ImportDuplicateActionWithoutAddProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ImportDuplicateActionWithoutAdd";

    protected override void AddItems()
    {
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.MergeBlank, "[SR_IMPORT_MERGE_BLANK]"));
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.Replace, "[SR_IMPORT_REPLACE]"));
      RawRootItems.Add(new SoListItem((int)ImportDuplicateAction.Skip, "[SR_IMPORT_SKIP]"));
    }
  }
}
