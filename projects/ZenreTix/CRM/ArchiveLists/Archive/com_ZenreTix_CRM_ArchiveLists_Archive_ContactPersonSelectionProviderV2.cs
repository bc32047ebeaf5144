/*
 * Declares the contact/person combined selection provider, which draws on
 * "ContactPersonStaticSelectionV2". It also declares the contact/person selection provider, whose
 * private factory constructor names the static, dynamic and combined providers. The combined
 * provider widens requested entities: a name ending in "contact" also requests the dynamic and
 * static contact kinds, and one ending in "person" the dynamic and static person kinds.
 */
using System.Collections.Generic;
using ZenreTix.Collections;
using ZenreTix.CRM.ArchiveLists.Archive;
using ZenreTix.CRM.SuperKnowledge;
namespace ZenreTix.CRM.ArchiveLists.Archive
{
    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ContactPersonSelectionCombinedProviderV2 : CombinedSelectionProviderBase
    {
        new public const string ProviderName = "ContactPersonSelectionCombinedV2";

        public ContactPersonSelectionCombinedProviderV2() : base(false,  
            "ContactPersonStaticSelectionV2")
        {
        }

        public override void SetDesiredEntities(params string[] entities)
        {
            
            List<string> entityList = new List<string>();

            foreach (var entity in entities)
            {
                entityList.Add(entity);
                // Example: "staticContact" yields staticContact, dynamicContact, staticContact;
                // duplicates are passed on, and the case-insensitive test also matches "Contact".
                if (entity.EndsWith("contact", System.StringComparison.OrdinalIgnoreCase))
                {
                    entityList.Add("dynamicContact");
                    entityList.Add("staticContact");
                }

                if (entity.EndsWith("person", System.StringComparison.OrdinalIgnoreCase))
                {
                    entityList.Add("dynamicPerson");
                    entityList.Add("staticPerson");
                }
            }

            base.SetDesiredEntities(entityList.ToArray());
        }
    }

    [ArchiveProvider(ProviderName, 0x3FFFFFFF)]
    public class ContactPersonSelectionProviderV2 : ContactPersonSelectionProviderBaseV2
    {
        new public const string ProviderName = "ContactPersonSelectionV2";

        // for factory
        private ContactPersonSelectionProviderV2()
            : base("ContactPersonStaticSelectionV2", "ContactPersonDynamicSelectionV2", "ContactPersonSelectionCombinedV2")
        {
        }
    }
}
