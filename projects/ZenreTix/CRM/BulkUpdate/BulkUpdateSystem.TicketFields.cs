/*
 * Builds the list of standard ticket fields that a bulk update can change, and returns it to the
 * caller as an array. Each entry is a FieldValueInfo that carries display text keys, the kind of
 * input control to show, the operations the user may pick, and an UpdateFunc closure. That closure
 * later receives a TicketRow and the same FieldValueInfo, now holding the chosen Values and
 * CurrentOperationType, and writes the parsed value into the row. Most closures follow one
 * pattern: check that at least one value exists, parse the first one with CultureDataFormatter,
 * and assign it, or call ThrowInvalidValue otherwise. The tag entries instead switch on the
 * operation and merge or subtract integer id sets. A new list is built on every call, and
 * AddExtraFields appends further entries after all the standard ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.CRM.Globalization;

namespace ZenreTix.CRM.BulkUpdate
{
   public partial class BulkUpdateSystem
   {
      #region public members

      /// <summary>
      /// Returns every standard ticket field entry, each with IsActive set to false, followed by
      /// whatever AddExtraFields adds. The closures assume the model passed to them is a TicketRow:
      /// most use a direct cast, which throws InvalidCastException for any other type, while the
      /// two tag entries use "as" and would fail with a null reference instead.
      /// </summary>
      public static FieldValueInfo[] GetAvailableTicketFields()
      {
         // The entries are appended in this fixed order, so the returned array lists title first
         // and the extra fields last.
         List<FieldValueInfo> list = new List<FieldValueInfo>();

         // The table info is used only for the Size of its Title column, which sets the length
         // limit of the text controls below.
         TicketTableInfo ti = TablesInfo.GetTicketTableInfo();
         // Free text field that offers the shared _StdTextOperations set instead of a single fixed
         // operation, so the result depends on which of those operations the user picked.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = true,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "title",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_TITLE]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_TITLE_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("string", ti.Title.Size) },
            OperationInfos = _StdTextOperations,
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // A direct cast, so a model of the wrong type fails here before anything is
                      // changed.
                      var ticket = (TicketRow)i_Model;
                      // ProcessStdText is given the current title along with the FieldValueInfo,
                      // so it can build the new text from both the old value and the chosen
                      // operation and values.
                      var processed = ProcessStdText(ticket.Title, i_FieldValueInfo);
                      // The result is written back only after ProcessStdText returns, so an
                      // exception inside it leaves the title unchanged.
                      ticket.Title = processed;
                   }
         });

         // Same text handling as title, applied to the Author column and also offered with the
         // standard text operations.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = true,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "author",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_AUTHOR]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_AUTHOR_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("string", ti.Title.Size) },
            OperationInfos = _StdTextOperations,
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // The row is cast once so the same instance is both read and written below.
                      var ticket = (TicketRow)i_Model;
                      // The existing author text is passed in so that operations working on the
                      // current value have something to act on.
                      var processed = ProcessStdText(ticket.Author, i_FieldValueInfo);
                      ticket.Author = processed;
                   }
         });

         // Owner is picked from a single-choice list. Unlike most of the dropdowns below, its
         // control type has no WithNoSelectionSuffix appended.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = true,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "ownerBy",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_OWNER]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_OWNER_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist", "ejuser", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // A null or empty Values array is rejected through ThrowInvalidValue. Only
                      // the first element is used, so any extra values are silently ignored.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // The encoded string is parsed into an int id and stored directly in
                         // OwnedBy, with no lookup to check that the id exists.
                         var author = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).OwnedBy = author;
                      }
                      else
                      {
                         // With no value to apply, the row is left untouched and the error is
                         // raised instead.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Category and original category below share the same EjCategory list provider, so the
         // user picks from the same set of ids for both.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = true,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "category",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_CATEGORY]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_CATEGORY_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "EjCategory", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Same guard as the owner field: at least one value is required.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // Stored as a plain int id in Category, with no enum conversion.
                         var category = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).Category = category;
                      }
                      else
                      {
                         // Raised before any assignment, so Category keeps its old value.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Hidden by default in both the GUI and the selector, but it still accepts updates like
         // the visible fields.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "originalCategory",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ORIGINALCATEGORY]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ORIGINALCATEGORY_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "EjCategory", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // The same parse as the category field, but written to OrigCategory, so
                         // the two columns can be changed independently of each other.
                         var category = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).OrigCategory = category;
                      }
                      else
                      {
                         // Raised when Values is missing or empty.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Internal status is backed by the TicketBaseStatus enum, unlike user status further
         // down, which is stored as a plain int.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "internalStatus",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_INTERNALSTATUS]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_INTERNALSTATUS_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketStatus", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is read.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // The parsed int is narrowed to short and then cast to the enum. Unless
                         // overflow checking is enabled, an out-of-range input wraps: 65537 would
                         // become 1. No check confirms that the result is a defined enum member.
                         var status = (TicketBaseStatus)(short)CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).Status = status;
                      }
                      else
                      {
                         // Raised before any assignment, so Status keeps its old value.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // User status lists its choices from the TicketTicketStatus provider.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "userStatus",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_USERSTATUS]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_USERSTATUS_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketTicketStatus", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // Kept as a raw int and assigned to TicketStatus with no enum cast, in
                         // contrast to the internal status above.
                         var status = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).TicketStatus = status;
                      }
                      else
                      {
                         // Raised when no value was supplied.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Read status is shown by default in both the GUI and the selector.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = true,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "readStatus",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_READSTATUS]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_READSTATUS_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketRead", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // The same int to short to enum narrowing as internal status, here into
                         // TicketReadStatus.
                         var status = (TicketReadStatus)(short)CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).ReadStatus = status;
                      }
                      else
                      {
                         // Raised when Values is null or empty.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Security level is shown in the selector but not in the GUI by default.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "securityLevel",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_SECURITYLEVEL]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_SECURITYLEVEL_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketSLevel", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // Narrowed to short and cast to TicketSecurityLevel before it is stored
                         // in Slevel.
                         var level = (TicketSecurityLevel)(short)CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).Slevel = level;
                      }
                      else
                      {
                         // Raised when no value was supplied.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Priority and original priority share the TicketPriority list provider.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "priority",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_PRIORITY]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_PRIORITY_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketPriority", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // Kept as a plain int, with no enum cast.
                         var priority = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).Priority = priority;
                      }
                      else
                      {
                         // Raised when Values is null or empty.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Hidden by default, and written to the separate OrigPriority column.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "originalPriority",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ORIGINALPRIORITY]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ORIGINALPRIORITY_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketPriority", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // Changes only OrigPriority. Priority itself is not touched.
                         var priority = CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).OrigPriority = priority;
                      }
                      else
                      {
                         // Raised when no value was supplied.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // The origin choice is backed by the TicketOrigin enum.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "origin",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ORIGIN]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ORIGIN_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dropdownlist" + WithNoSelectionSuffix, "TicketOrigin", (string)null) },
            OperationInfos = new OperationInfo[] { new OperationInfo("selectOne", "[SR_BULKUPDATE_OPERATION_SELECTONE]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // The same narrowing cast pattern as the other enum-backed fields.
                         var origin = (TicketOrigin)(short)CultureDataFormatter.ParseEncodedInt(i_FieldValueInfo.Values[0]);
                         ((TicketRow)i_Model).Origin = origin;
                      }
                      else
                      {
                         // Raised when Values is null or empty.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Date field that only supports a plain "set" operation. The key is kept exactly as
         // written, because UpdateFunc dispatch and any stored configuration refer to it by this
         // string.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "readByOwer",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_READBYOWNER]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_READBYOWNER_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dateTime", 0) },
            OperationInfos = new OperationInfo[] { new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                    {
                       // Requires at least one value, and only the first one is used.
                       if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                       {
                          // A direct cast to TicketRow, so a model of the wrong type throws here.
                          var ticket = (TicketRow)i_Model;
                          // The value arrives encoded and is parsed by ParseEncodedDate, not by a
                          // general date parser, so callers must send it in that encoded form.
                          var value = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
                          // The existing ReadByOwner value is replaced outright, with no
                          // comparison against the old date.
                          ticket.ReadByOwner = value;
                       }
                       else
                       {
                          // Raised when no date was supplied.
                          ThrowInvalidValue(i_FieldValueInfo);
                       }
                    }
         });

         // Activation date uses the same date parsing and "set" operation as the entry above.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "activateDate",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ACTIVATEDATE]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_ACTIVATEDATE_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dateTime", 0) },
            OperationInfos = new OperationInfo[] { new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // A direct cast to TicketRow, so a model of the wrong type throws here.
                         var ticket = (TicketRow)i_Model;
                         // Parsed from the same encoded date format as the other date fields.
                         var value = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
                         // Written to the Activate property, which has a different name from the
                         // key.
                         ticket.Activate = value;
                      }
                      else
                      {
                         // Raised when Values is missing or empty.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Deadline follows the same date pattern and is hidden by default.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "deadline",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_DEADLINE]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_DEADLINE_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo("dateTime", 0) },
            OperationInfos = new OperationInfo[] { new OperationInfo("set", "[SR_BULKUPDATE_OPERATION_SET]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // Requires at least one value, and only the first one is used.
                      if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                      {
                         // A direct cast to TicketRow, so a model of the wrong type throws here.
                         var ticket = (TicketRow)i_Model;
                         // Parsed from the same encoded date format as the other date fields.
                         var value = CultureDataFormatter.ParseEncodedDate(i_FieldValueInfo.Values[0]);
                         // The previous deadline is overwritten outright.
                         ticket.Deadline = value;
                      }
                      else
                      {
                         // Raised when no date was supplied.
                         ThrowInvalidValue(i_FieldValueInfo);
                      }
                   }
         });

         // Multi-select tag field. Its operation keys, addItems, removeItems and clear, must match
         // the case labels in the switch below, because any other key falls through to the
         // exception.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            CanSupportMultiUse = true,
            DefaultShowInGui = true,
            DefaultShowInSelector = true,
            IsActive = false,
            Key = "tags",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_TAGS]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_TAGS_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo() { Type = "multilist", ListProviderName = "Tags", ListLeadText = "[SR_BULKUPDATE_FIELDVALUE_TICKET_TAGS_LEADTEXT]" } },
            OperationInfos = new OperationInfo[] { new OperationInfo("addItems", "[SR_BULKUPDATE_OPERATION_ADDITEMS]", null), new OperationInfo("removeItems", "[SR_BULKUPDATE_OPERATION_REMOVEITEMS]", null), new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // The "as" cast yields null for a non-TicketRow model, so the first access
                      // to ticket.Tags would then fail with a null reference.
                      var ticket = i_Model as TicketRow;
                      // The chosen operation decides how the submitted tag ids are combined with
                      // the tags the ticket already has.
                      switch (i_FieldValueInfo.CurrentOperationType)
                      {
                         case "clear":
                            // Clear ignores Values completely and replaces the array with a new
                            // empty one.
                            ticket.Tags = new int[0];
                            break;

                         case "addItems":
                            // Adding requires at least one tag id.
                            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                            {
                               // Union keeps the existing tags in order, then appends the new ids
                               // and drops duplicates. For example, Tags {3,5,3} plus "5","7"
                               // gives {3,5,7}, so duplicates already in the array are removed
                               // too.
                               ticket.Tags = ticket.Tags.Union(i_FieldValueInfo.Values.Select(v => CultureDataFormatter.ParseEncodedInt(v))).ToArray();
                            }
                            else
                            {
                               // Raised when no ids were sent for an add.
                               ThrowInvalidValue(i_FieldValueInfo);
                            }
                            // The new array replaces the old one only on success, so a failed
                            // parse leaves Tags as it was.
                            break;

                         // Removing also requires at least one tag id.
                         case "removeItems":
                            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                            {
                               // Except removes every listed id and also de-duplicates what
                               // remains. For example, {3,5,3,9} minus "5" gives {3,9}. Ids that
                               // the ticket does not have are ignored.
                               ticket.Tags = ticket.Tags.Except(i_FieldValueInfo.Values.Select(v => CultureDataFormatter.ParseEncodedInt(v))).ToArray();
                            }
                            else
                            {
                               // Raised when no ids were sent for a remove.
                               ThrowInvalidValue(i_FieldValueInfo);
                            }
                            // Ends the remove case once Tags has been replaced.
                            break;

                         // Any operation name not listed above ends up here.
                         default:
                            // The message includes both the key and the operation name, to show
                            // which entry received the unsupported request.
                            throw new ArgumentException("Invalid operation for: " + i_FieldValueInfo.Key + " / " + i_FieldValueInfo.CurrentOperationType);
                      }
                   }
         });

         // A single-select variant that edits the same Tags array as the entry above, so both
         // entries act on one shared set. Its operation keys are add, remove and clear.
         list.Add(new FieldValueInfo(FieldValueInfo.EKeyType.kStandard)
         {
            CanSupportMultiUse = true,
            DefaultShowInGui = false,
            DefaultShowInSelector = false,
            IsActive = false,
            Key = "mdoTag",
            EncodedDisplayName = "[SR_BULKUPDATE_FIELDVALUE_TICKET_MDOTAG]",
            EncodedDisplayDescription = "[SR_BULKUPDATE_FIELDVALUE_TICKET_MDOTAG_TOOLTIP]",
            IconHint = "Ticket",
            ControlInfos = new ControlInfo[] { new ControlInfo() { Type = "dropdownlist", ListProviderName = "Tags", ListLeadText = "[SR_BULKUPDATE_FIELDVALUE_TICKET_TAGS_LEADTEXT]" } },
            OperationInfos = new OperationInfo[] { new OperationInfo("add", "[SR_BULKUPDATE_OPERATION_ADD]", null), new OperationInfo("remove", "[SR_BULKUPDATE_OPERATION_REMOVE]", null), new OperationInfo("clear", "[SR_BULKUPDATE_OPERATION_CLEAR]", null) },
            UpdateFunc = (i_Model, i_FieldValueInfo) =>
                   {
                      // The same "as" cast as the tags entry, with the same null outcome for a
                      // non-TicketRow model.
                      var ticket = i_Model as TicketRow;

                      // Must list exactly the keys declared in OperationInfos for this entry,
                      // which differ from the ones used by the tags entry.
                      switch (i_FieldValueInfo.CurrentOperationType)
                      {
                         // Clears every tag on the ticket, not only those that came from this
                         // dropdown.
                         case "clear":
                            // Clear ignores Values completely and replaces the array with a new
                            // empty one.
                            ticket.Tags = new int[0];
                            break;

                         // Add uses the same union logic as addItems, so an id that is already
                         // present is not added twice.
                         case "add":
                            // Requires at least one tag id.
                            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                            {
                               // The dropdown normally sends one id, but Union would also accept
                               // several.
                               ticket.Tags = ticket.Tags.Union(i_FieldValueInfo.Values.Select(v => CultureDataFormatter.ParseEncodedInt(v))).ToArray();
                            }
                            else
                            {
                               // Raised when no id was sent.
                               ThrowInvalidValue(i_FieldValueInfo);
                            }
                            // Ends the add case once Tags has been replaced.
                            break;

                         // Remove uses the same set-difference logic as removeItems.
                         case "remove":
                            // Requires at least one tag id.
                            if (i_FieldValueInfo.Values != null && i_FieldValueInfo.Values.Length >= 1)
                            {
                               // Removing an id that is not on the ticket leaves the tags
                               // unchanged, apart from de-duplication.
                               ticket.Tags = ticket.Tags.Except(i_FieldValueInfo.Values.Select(v => CultureDataFormatter.ParseEncodedInt(v))).ToArray();
                            }
                            else
                            {
                               // Raised when no id was sent.
                               ThrowInvalidValue(i_FieldValueInfo);
                            }
                            // Ends the remove case once Tags has been replaced.
                            break;

                         // Any operation name not listed above ends up here.
                         default:
                            // Carries the key and the operation name, like the tags entry's
                            // exception, but with slightly different wording.
                            throw new ArgumentException("Invalid operation: " + i_FieldValueInfo.Key + " / " + i_FieldValueInfo.CurrentOperationType);
                      }
                   }
         });

         // Extra fields are appended after all the standard ones, so they follow them in the
         // returned array. The list is passed by ref, and the "Ticket" argument matches the
         // IconHint used by the standard entries above.
         AddExtraFields("ticket", "Ticket", ref list);

         // The list is copied into an array, so later changes to the list do not affect what the
         // caller receives.
         return list.ToArray();
      }
      #endregion public members

   }
}
