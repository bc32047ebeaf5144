/*
 * Supplies a fixed list of 25 colour entries with ids 0 to 24. No database access is involved.
 * Each entry has a name "Color N", where N is the id plus one, a description, a rank, a class text
 * "colorN" built from the id, and a hex colour. Entries are added in five blocks of five rather
 * than in id order, and the order of the Add calls is the order of the resulting list.
 */
using ZenreTix.Factory;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
  /// <summary>
  /// Color index list provider
  /// </summary>
  [MDOProviderPlugin("ColorIndex")]
  public class ColorIndexProvider : LiteralsOnlyBase
  {
    public const string ProviderName = "ColorIndex";

    /// <summary>
    /// Each block holds one hue, going from lighter to darker hex value. For example, the third
    /// block runs from #bae7f2 down to #0097bd.
    /// </summary>
    protected override void AddItems()
    {
      // Ids 0 to 9 have a rank equal to their id, while ids 10 to 24 all use rank 1. So id 8 has
      // rank 8, but id 22 in the same block has rank 1, and rank does not reproduce the block
      // order.
      RawRootItems.Add(new SoListItem(8, "Color 9", "Color 9", (short)8, false, string.Empty, 0, "color8", "#f5c1ba", "", ""));
      RawRootItems.Add(new SoListItem(22, "Color 23", "Îç∞Îã•Ïä§Îü¨Ïö¥ ÏÇ§Î™¨ Ìïë", (short)1, false, "Îç∞Îã•Ïä§Îü¨Ïö¥ ÏÇ§Î™¨ Ìïë", 0, "color22", "#f8a69c", "", ""));
      RawRootItems.Add(new SoListItem(23, "Color 24", "Ïù∏ÌÖåÎ¶¨Ïñ¥ Ìïë", (short)1, false, "Ïù∏ÌÖåÎ¶¨Ïñ¥ Ìïë", 0, "color23", "#ff8777", "", ""));
      RawRootItems.Add(new SoListItem(24, "Color 25", "ÏΩîÎûÑ Ìïë ", (short)1, false, "ÏΩîÎûÑ Ìïë ", 0, "color24", "#f67664", "", ""));
      RawRootItems.Add(new SoListItem(9, "Color 10", "ÏùÄÌ∏Ä Ìïë", (short)9, false, "ÏùÄÌ∏Ä Ìïë", 0, "color9", "#d96554", "", ""));
      
      // The second block covers ids 4, 16, 17, 18 and 5, from #a8dbd6 down to #119c91.
      RawRootItems.Add(new SoListItem(4, "Color 5", "Color 1", (short)4, false, "Color 1", 0, "color4", "#a8dbd6", "", ""));
      RawRootItems.Add(new SoListItem(16, "Color 17", "Frost Green", (short)1, false, "Frost Green", 0, "color16", "#89cfc8", "", ""));
      RawRootItems.Add(new SoListItem(17, "Color 18", "Îü≠ÏÖîÎ¶¨ Í∑∏Î¶∞", (short)1, false, "Îü≠ÏÖîÎ¶¨ Í∑∏Î¶∞", 0, "color17", "#5ebdb4", "", ""));
      RawRootItems.Add(new SoListItem(18, "Color 19", "Ïò§ÏÖò ÍºøÍæºÏù¥", (short)1, false, "Ïò§ÏÖò ÍºøÍæºÏù¥", 0, "color18", "#36aca1", "", ""));
      RawRootItems.Add(new SoListItem(5, "Color 6", "ÏßÑÌïú Ï≤≠Î°ù", (short)5, false, "ÏßÑÌïú Ï≤≠Î°ç", 0, "color5", "#119c91", "", ""));

      // Id 0 is named "Color 1" and leads the third block, even though it is the lowest id. Names
      // always equal the id plus one.
      RawRootItems.Add(new SoListItem(0, "Color 1", "Color 1", (short)0, false, "Color 1", 0, "color0", "#bae7f2", "", ""));
      RawRootItems.Add(new SoListItem(10, "Color 11", "Ï≤≠ÎùºÏÉâ Îü≠ÏÖîÎ¶¨", (short)1, false, "Ï≤≠ÎùºÏÉâ Îü≠ÏÖîÎ¶¨", 0, "color10", "#8cd7e9", "", ""));
      RawRootItems.Add(new SoListItem(11, "Color 12", "Îç∞Îãò ÎªîÌï† ÌååÎûë ", (short)1, false, "Îç∞Îãò ÎªîÌï† ÌååÎûë ", 0, "color11", "#3fbcda", "", ""));
      RawRootItems.Add(new SoListItem(12, "Color 13", "Ïõî Ïò§Î∏å ÌååÎûë", (short)1, false, "Ïõî Ïò§Î∏å ÌååÎûë", 0, "color12", "#09aed6", "", ""));
      RawRootItems.Add(new SoListItem(1, "Color 2", "Ïò§ÏÖò ÌååÎûë", (short)1, false, "Ïò§ÏÖò ÌååÎûë", 0, "color1", "#0097bd", "", ""));

      // The fourth block covers ids 6, 19, 20, 21 and 7, from #ffebb7 down to #c48b00.
      RawRootItems.Add(new SoListItem(6, "Color 7", "Ïï°ÏÖò Î∞îÏù¥Ïò¨Î†õ", (short)6, false, "Ïï°ÏÖò Î∞îÏù¥Ïò¨Î†õ", 0, "color6", "#ffebb7", "", ""));
      RawRootItems.Add(new SoListItem(19, "Color 20", "ÌîåÎü¨ÌîåÎü¨ ÏòêÏò¨Î†õ", (short)1, false, "ÌîåÎü¨ÌîåÎü¨ ÏòêÏò¨Î†õ", 0, "color19", "#ffdd87", "", ""));
      RawRootItems.Add(new SoListItem(20, "Color 21", "Ïª®ÌéòÏÇ¨Î™• ÎÖ∏Îûë", (short)1, false, "Ïª®ÌéòÏÇ¨Î™• ÎÖ∏Îûë", 0, "color20", "#ffc737", "", ""));
      RawRootItems.Add(new SoListItem(21, "Color 22", "Ïª®ÌéòÏÇ¨Î™• Í≥®Îìú", (short)1, false, "Ïª®ÌéòÏÇ¨Î™• Í≥®Îìú", 0, "color21", "#f8b100", "", ""));
      RawRootItems.Add(new SoListItem(7, "Color 8", "ÏÉõÎÖ∏ Ïò§Î†åÏßÄ", (short)7, false, "ÏÉõÎÖ∏ Ïò§Î†åÏßÄ", 0, "color7", "#c48b00", "", ""));

      // The final block covers ids 2, 13, 14, 15 and 3, from #ececec down to #8c8c8c. It ends the
      // list with the darkest value of that hue.
      RawRootItems.Add(new SoListItem(2, "Color 3", "Color 3", (short)2, false, "Color 3", 0, "color2", "#ececec", "", ""));
      RawRootItems.Add(new SoListItem(13, "Color 14", "Ïù¥ÌÅ¥Î¶ΩÏä§ Íµ¥Îöù", (short)1, false, "Ïù¥ÌÅ¥Î¶ΩÏä§ Íµ¥Îöù", 0, "color13", "#dfdfdf", "", ""));
      RawRootItems.Add(new SoListItem(14, "Color 15", "ÍµêÌÉô ÏÑ∏Ìöå", (short)1, false, "ÍµêÌÉô ÏÑ∏Ìöå", 0, "color14", "#c9c9c9", "", ""));
      RawRootItems.Add(new SoListItem(15, "Color 16", "ÏÇ¨Ï≤úÌïò Î¨º", (short)1, false, "ÏÇ¨Ï≤úÌïò Î¨º", 0, "color15", "#a1a1a1", "", ""));
      RawRootItems.Add(new SoListItem(3, "Color 4", "Ï≤†Ìïô Í∏∞Ï±Ñ", (short)3, false, "Ï≤†Ìïô Í∏∞Ï±Ñ", 0, "color3", "#8c8c8c", "", ""));
    }
  }
}
