/*
 * Fans calls from an archive provider out to a list of attached extenders, so one provider can
 * combine column sets, query changes and row data from several sources. AddExtender registers an
 * extender and points it back at the owning provider. After that, each Set* method passes the same
 * arguments to every extender in registration order, and the query checks combine the extenders'
 * answers. MergeAvailableColumns folds the extenders' columns into the owner's list, and DebugXML
 * renders the nested extender tree as XML using the last name prefix and the owner's query state.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;

using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Util;
using ZenreTix.Text;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Globalization;
using ZenreTix.Data.SQL;
using ZenreTix.Exceptions;

namespace ZenreTix.CRM.ArchiveLists
{
   public class ExtensibleHelper
   {
      List<IArchiveExtender> _extenders;
      IArchiveProviderExtensible _owner;

      public ExtensibleHelper(IArchiveProviderExtensible owner)
      {
         _owner = owner;
         _extenders = new List<IArchiveExtender>();
      }

      public int Count
      {
         get { return _extenders.Count; }
      }

      public void AddExtender(IArchiveExtender extender)
      {
         _extenders.Add(extender);
         // Called after adding, so the extender knows which provider it extends before any later
         // Set* call reaches it.
         extender.SetParent(_owner);
      }

      public IEnumerable<IArchiveExtender> GetExtenders()
      {
         foreach (IArchiveExtender extender in _extenders)
            yield return extender;
      }

      /// <summary>
      /// Parent columns are loaded into the dictionary first, so their names win; Dictionary.Add
      /// throws if two parent columns share a name. An extender column with a new name is appended
      /// to parentColumns. One with a known name only narrows the flags of the column registered
      /// first.
      /// </summary>
      public void MergeAvailableColumns(List<ArchiveColumnInfo> parentColumns)
      {
         // Merge the column list of each extender into one big list of columns
         // and removes duplicates >:-(
         Dictionary<string, ArchiveColumnInfo> uniqueColumns = new Dictionary<string, ArchiveColumnInfo>(parentColumns.Count + (_extenders.Count * 5));
         foreach (ArchiveColumnInfo column in parentColumns)
            uniqueColumns.Add(column.Name, column);

         foreach (IArchiveExtender extender in _extenders)
         {
            List<ArchiveColumnInfo> extenderColumns = extender.GetAvailableColumns();

            // Grows capacity once per extender so the appends below do not reallocate one by one;
            // the value is never below Count.
            parentColumns.Capacity = parentColumns.Count + extenderColumns.Count;
            foreach (ArchiveColumnInfo column in extenderColumns)
            {
               ArchiveColumnInfo existingColumn;
               if (uniqueColumns.TryGetValue(column.Name, out existingColumn) == false)
               {
                  uniqueColumns.Add(column.Name, column);
                  parentColumns.Add(column);
               }
               else
               {
                  // Logical AND: a shared column stays orderable or restrictable only if every
                  // source offering it allows that. Example: parent "name" allows ordering and an
                  // extender's "name" does not, so CanOrderBy ends false.
                  existingColumn.CanOrderBy &= column.CanOrderBy;
                  existingColumn.CanRestrictBy &= column.CanRestrictBy;
               }
            }
         }
      }

      public void SetDesiredColumns(string[] columnIds)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetDesiredColumns(columnIds);
      }

      public void SetOrderBy(ArchiveOrderByInfo[] orderBy)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetOrderBy(orderBy);
      }

      public void SetPrefixes(string namePrefix, string displayNamePrefix)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetPrefixes(namePrefix, displayNamePrefix);
         // Kept only so DebugXML can show the prefix this helper last received.
         _debugOurLastPrefix = namePrefix;
      }

      internal void SetAbsolutePrefixes(string namePrefix, string displayNamePrefix)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.SetLocalAbsolutePrefixes(namePrefix, displayNamePrefix);
         _debugOurLastPrefix = namePrefix;
      }

      public bool SetRestriction(ArchiveRestrictionInfo[] restrictions)
      {
         // Every extender is called even after one returns true, because |= does not
         // short-circuit. The result is true if any extender returned true, and false when there
         // are no extenders.
         bool result = false;
         foreach (IArchiveExtender extender in _extenders)
            result |= extender.SetRestriction(restrictions);
         return result;
      }

      public bool ExtendersNeedQuery()
      {
         // Stops at the first extender that needs the query; with no extenders the answer is
         // false.
         foreach (IArchiveExtender extender in _extenders)
            if (extender.IsQueryNeeded())
               return true;
         return false;
      }

      public bool ExtendersRestrictQuery()
      {
         foreach (IArchiveExtender extender in _extenders)
            if (extender.IsQueryRestriction())
               return true;
         return false;
      }

      public void ModifyQuery()
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.ModifyQuery();
      }

      public void PopulateRowFromReader(SoDataReader reader, ArchiveRow row)
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.PopulateRowFromReader(reader, row);
      }

      public void ForceDisable()
      {
         foreach (IArchiveExtender extender in _extenders)
            extender.ForceDisable();
      }

      public override string ToString()
      {
         ParameterBuilder parmBuilder = new ParameterBuilder("\n");
         foreach (IArchiveExtender extender in _extenders)
            parmBuilder.Add(extender.GetType().Name);

         return parmBuilder.ToString();
      }

      string _debugOurLastPrefix = string.Empty;
      public XmlDocument DebugXML
      {
         get
         {
            XmlDocument xmlDoc = new XmlDocument();

            // The element name is the owner's type name plus a suffix: "-R" when it restricts the
            // query and has restriction text, "-r" when it restricts with empty text, and "-O"
            // when it only needs the query. There is no suffix otherwise, or when the owner is not
            // an ExtensibleColumnsBase.
            string tag = _owner.GetType().Name;

            XmlNode ourNode = null;
            ExtensibleColumnsBase ourColumn = _owner as ExtensibleColumnsBase;
            if (ourColumn != null)
            {
               if (ourColumn.IsQueryRestriction())
               {
                  string restrictions = ourColumn.InternalRestrictionHelper.ToString();
                  if (restrictions == string.Empty)
                     tag += "-r";
                  else
                     tag += "-R";
                  ourNode = xmlDoc.CreateElement(tag);

                  if (restrictions != string.Empty)
                  {
                     XmlAttribute restrictionsAttribute = xmlDoc.CreateAttribute("restrictions");
                     restrictionsAttribute.InnerText = restrictions;
                     ourNode.Attributes.Append(restrictionsAttribute);
                  }
               }
               else if (ourColumn.IsQueryNeeded())
                  tag += "-O";
            }

            if (ourNode == null)
               ourNode = xmlDoc.CreateElement(tag);

            // The prefix attribute is left out while only empty or whitespace prefixes have been
            // set.
            if (!string.IsNullOrWhiteSpace(_debugOurLastPrefix))
            {
               XmlAttribute ourPrefixAttribute = xmlDoc.CreateAttribute("prefix");
               ourPrefixAttribute.InnerText = _debugOurLastPrefix;
               ourNode.Attributes.Append(ourPrefixAttribute);
            }

            foreach (IArchiveExtender extender in _extenders)
            {
               // Recurses: each extender that is itself an ExtensibleColumnsBase adds its own
               // helper's DebugXML as a child, so the result mirrors the nesting. Other extenders
               // do not appear.
               ExtensibleColumnsBase extendingColumn = extender as ExtensibleColumnsBase;
               if (extendingColumn != null)
               {
                  XmlDocumentFragment fragment = xmlDoc.CreateDocumentFragment();
                  // Copied as markup text because the child's nodes belong to a different
                  // XmlDocument and cannot be appended here directly.
                  fragment.InnerXml = extendingColumn.InternalExtensibleHelper.DebugXML.InnerXml;
                  ourNode.AppendChild(fragment);
               }
            }

            xmlDoc.AppendChild(ourNode);

            return xmlDoc;
         }
      }
   }
}
