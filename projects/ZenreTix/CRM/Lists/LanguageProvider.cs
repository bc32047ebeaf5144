/*
 * Supplies a fixed, in-code list of languages for the provider registered as "Language", without
 * any database query. Each entry pairs a numeric id with a bracketed resource text for its display
 * name and a short language code as the fourth argument. AddItems puts the entries into
 * RawRootItems in the order they are written.
 */
namespace ZenreTix.CRM.Lists
{
    [MDOProviderPlugin("Language")]
    public class LanguageProvider : LiteralsOnlyBase
    {
        public const string ProviderName = "Language";

        protected override void AddItems()
        {
            // Entries are added in the order written here, not sorted by display text. The ids are
            // not contiguous: 15 is not assigned, and the last five entries use 16 to 20.
            RawRootItems.Add(new SoListItem(1, "[SR_NORWEGIAN]", string.Empty, "no"));
            RawRootItems.Add(new SoListItem(2, "[SR_ENGLISH]", string.Empty, "en"));
            RawRootItems.Add(new SoListItem(3, "[SR_SWEDISH]", string.Empty, "sv"));
            RawRootItems.Add(new SoListItem(4, "[SR_DANISH]", string.Empty, "da"));
            RawRootItems.Add(new SoListItem(5, "[SR_GERMAN]", string.Empty, "de"));
            RawRootItems.Add(new SoListItem(6, "[SR_DUTCH]", string.Empty, "nl"));
            RawRootItems.Add(new SoListItem(7, "[SR_CZECH]", string.Empty, "cs"));
            RawRootItems.Add(new SoListItem(8, "[SR_FRENCH]", string.Empty, "fr"));
            RawRootItems.Add(new SoListItem(9, "[SR_ITALIAN]", string.Empty, "it"));
            RawRootItems.Add(new SoListItem(10, "[SR_SPANISH]", string.Empty, "es"));
            RawRootItems.Add(new SoListItem(11, "[SR_FINNISH]", string.Empty, "fi"));
            RawRootItems.Add(new SoListItem(12, "[SR_POLISH]", string.Empty, "pl"));
            RawRootItems.Add(new SoListItem(13, "[SR_RUSSIAN]", string.Empty, "ru"));
            RawRootItems.Add(new SoListItem(14, "[SR_CHINESE]", string.Empty, "zh"));
            RawRootItems.Add(new SoListItem(16, "[SR_UKRAINIAN]", string.Empty, "uk"));
            RawRootItems.Add(new SoListItem(17, "[SR_KOREAN]", string.Empty, "ko"));
            RawRootItems.Add(new SoListItem(18, "[SR_PORTOGUESEBRAZILIAN]", string.Empty, "br"));
            RawRootItems.Add(new SoListItem(19, "[SR_VIETNAMESE]", string.Empty, "vi"));
            RawRootItems.Add(new SoListItem(20, "[SR_SWISSGERMAN]", string.Empty, "ch"));
        }
    }
}
