/*
 * Builds the list of field types offered for one user-defined field, from ExtraInfo
 * "UDefType,UDefFieldType,hasBeenPublished". The field's own type is always listed, and other
 * types appear only when UdefHelper.FindAvailableField finds a free field of that type for the
 * owner. Before publishing, every enum value is a candidate; after publishing, each type offers
 * only a fixed set of alternatives. TypeToResource also supplies the display strings used by the
 * other user-defined field providers.
 */
using System;
using System.Collections.Generic;
using ZenreTix.Data;

namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin("UdefFieldType"), MDOAdditionalInfoAttribute("UDefType,UDefFieldType,hasBeenPublished", "Contact,Number,true"), MDOAdditionalInfoSeparatorAttribute(",")]
  public class UdefFieldTypeProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "UdefFieldType";

    /// <summary>
    /// Filled on the first read of TypeToResource and reused after that; looking up a type that is
    /// not in it throws KeyNotFoundException.
    /// </summary>
    [Factory.AllowedMultitenantStatic]
    static Dictionary<UDefFieldType, string> _typeToResource;
    public static Dictionary<UDefFieldType, string> TypeToResource
    {
      get
      {
        if (_typeToResource == null)
        {
          _typeToResource = new Dictionary<UDefFieldType, string>();
          _typeToResource[UDefFieldType.Number] = "[SR_UDEF_NUMBER]";
          _typeToResource[UDefFieldType.ShortText] = "[SR_UDEF_TEXT_SHORT]";
          _typeToResource[UDefFieldType.LongText] = "[SR_UDEF_TEXT_LONG]";
          _typeToResource[UDefFieldType.Date] = "[SR_UDEF_DATE]";
          _typeToResource[UDefFieldType.UnlimitedDate] = "[SR_UDEF_UNLIMITEDDATE]";
          _typeToResource[UDefFieldType.Checkbox] = "[SR_UDEF_CHECKBOX]";
          _typeToResource[UDefFieldType.List] = "[SR_UDEF_LIST]";
          _typeToResource[UDefFieldType.Decimal] = "[SR_UDEF_FLOAT]";
        }
        return _typeToResource;
      }
    }

    /// <summary>
    /// The item id is the enum's integer value, the name is its resource string and the extra info
    /// is its enum name, so Number gives the name "[SR_UDEF_NUMBER]".
    /// </summary>
    private void AddItemIfAvailable(UDefType ownerTableId, UDefFieldType fieldType)
    {
      if (UdefHelper.FindAvailableField(ownerTableId, fieldType) != null)
        RawRootItems.Add(new SoListItem((int)fieldType, TypeToResource[fieldType], string.Empty, 0, false, fieldType.ToString(), 0, string.Empty, string.Empty, string.Empty));
    }

    /// <summary>
    /// Used for the field's own type, so that type is listed even when FindAvailableField returns
    /// null.
    /// </summary>
    private void AddItemEvenIfNotAvailable(UDefType ownerTableId, UDefFieldType fieldType)
    {
      RawRootItems.Add(new SoListItem((int)fieldType, TypeToResource[fieldType], string.Empty, 0, false, fieldType.ToString(), 0, string.Empty, string.Empty, string.Empty));
    }

    /// <summary>
    /// Extra info here is split on the ',' declared in the attributes; ';' is also accepted
    /// as a separator.
    /// </summary>
    protected override void AddItems()
    {
      // Defaults for an empty ExtraInfo: Person owner, Number as the current type, and not
      // published, which lists every type.
      UDefType ownerTableId = UDefType.Person;
      UDefFieldType fieldType = UDefFieldType.Number;
      bool hasBeenPublished = false;

      if (!string.IsNullOrEmpty(ExtraInfo))
      {
        // Both ',' and ';' split, so "Contact;Date" and "Contact,Date" parse the same. Enum.Parse
        // here is case-sensitive and throws on an unknown name.
        string[] parts = ExtraInfo.Split(',', ';');
        ownerTableId = (UDefType) Enum.Parse(typeof (UDefType), parts[0]);

        if (parts.Length > 1)
          fieldType = (UDefFieldType) Enum.Parse(typeof (UDefFieldType), parts[1]);

        // A value that bool.TryParse rejects leaves hasBeenPublished false.
        if (parts.Length > 2)
          bool.TryParse(parts[2], out hasBeenPublished);
      }

      if (!hasBeenPublished)
      {
        // Items follow enum order, and the current type is added unconditionally so the field's
        // existing type stays selectable.
        foreach (UDefFieldType field in Enum.GetValues(typeof (UDefFieldType)))
        {
          if (field == fieldType)
            AddItemEvenIfNotAvailable(ownerTableId, field);
          else
            AddItemIfAvailable(ownerTableId, field);
        }
      }
      else
      {
        // At most one block matches. For example, "Contact,Date,true" lists ShortText if
        // available, Date always, then UnlimitedDate if available, while "Contact,LongText,true"
        // lists LongText alone.
        if (fieldType == UDefFieldType.Number)
        {
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.Number);
          AddItemIfAvailable(ownerTableId, UDefFieldType.ShortText);
          AddItemIfAvailable(ownerTableId, UDefFieldType.Decimal);
        }
        if (fieldType == UDefFieldType.ShortText)
        {
          AddItemIfAvailable(ownerTableId, UDefFieldType.Number);
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.ShortText);
        }
        if (fieldType == UDefFieldType.LongText)
        {
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.LongText);
        }
        if (fieldType == UDefFieldType.Date)
        {
          AddItemIfAvailable(ownerTableId, UDefFieldType.ShortText);
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.Date);
          AddItemIfAvailable(ownerTableId, UDefFieldType.UnlimitedDate);
        }
        if (fieldType == UDefFieldType.UnlimitedDate)
        {
          AddItemIfAvailable(ownerTableId, UDefFieldType.ShortText);
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.UnlimitedDate);
        }
        if (fieldType == UDefFieldType.Checkbox)
        {
          AddItemIfAvailable(ownerTableId, UDefFieldType.ShortText);
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.Checkbox);
        }
        if (fieldType == UDefFieldType.List)
        {
          AddItemIfAvailable(ownerTableId, UDefFieldType.ShortText);
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.List);
        }
        if (fieldType == UDefFieldType.Decimal)
        {
          AddItemIfAvailable(ownerTableId, UDefFieldType.Number);
          AddItemIfAvailable(ownerTableId, UDefFieldType.ShortText);
          AddItemEvenIfNotAvailable(ownerTableId, UDefFieldType.Decimal);
        }
      }
    }
  }
}
