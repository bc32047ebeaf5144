/*
 * Lists the document types that a document plugin offers for templates, with the plugin id read
 * from ExtraInfo. An empty or non-integer ExtraInfo adds nothing. Each dictionary entry becomes
 * one item, with the key as id and the value as name.
 */
using System.Collections.Generic;
using ZenreTix.CRM.Documents;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  [MDOAdditionalInfo("Document plugin id to get types from", 0)]

  public class DocumentTypesListProvider : ZenreTix.CRM.Lists.LiteralsOnlyBase
  {
    public const string ProviderName = "DocumentTypes";

    protected override void AddItems()
    {
      int pluginId;
      if (!string.IsNullOrEmpty(this.ExtraInfo) && int.TryParse(this.ExtraInfo, out pluginId))
      {
        IDictionary<int, string> docTypes = PhysicalDocument.GetDocumentTypesForDocumentTemplates(pluginId);
        foreach (KeyValuePair<int, string> keyValue in docTypes)
        {
          var item = new SoListItem(keyValue.Key, keyValue.Value, string.Empty, string.Empty);
          RawRootItems.Add(item);
        }
      }
    }
  }
}
