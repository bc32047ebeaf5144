/*
 * Lists the languages available for one document template, taking the template id from ExtraInfo.
 * A blank or non-numeric ExtraInfo leaves the list empty.
 */
using System.Collections.Generic;
using System.Linq;

// ReSharper disable once CheckNamespace
namespace ZenreTix.CRM.Lists
{
  [MDOProviderPlugin(ProviderName)]
  [MDOAdditionalInfo("Document template id", 23)]
  class DocumentTemplateLanguageProvider : ZenreTix.CRM.Lists.LiteralsOnlyBase
  {
    public const string ProviderName = "DocumentTemplateLanguage";
    protected override void AddItems()
    {
      if(string.IsNullOrWhiteSpace(ExtraInfo))
      {
        return;
      }
      int templateId;
      if(int.TryParse(ExtraInfo, out templateId))
      {
        var templateInfo = new ZenreTix.CRM.Documents.DocumentTemplateInfo(templateId);
        var languages = ZenreTix.CRM.Documents.PhysicalDocument.GetTemplateLanguages(templateInfo);

        // The default entry, id 0, is added before the sorted languages, so it heads the list
        // whenever the template id parses.
        RawRootItems.Add(new ZenreTix.CRM.Lists.SoListItem(0, "[SR_DD_DEFAULT]", string.Empty, string.Empty));


        // Each language code becomes a CultureInfo. Items are sorted by native name, use the LCID
        // as id and keep the original code as extra info.
        var items = from l in languages
                    select new
                    {
                      l = l,
                      ci = new System.Globalization.CultureInfo(l)
                    } into a
                    orderby a.ci.NativeName
                    select new ZenreTix.CRM.Lists.SoListItem(a.ci.LCID, a.ci.NativeName.FirstToUpper(), string.Empty, a.l);

        RawRootItems.AddRange(items);
      }
    }
  }
}
