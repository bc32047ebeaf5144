/*
 * Supplies a fixed list of fifteen pixel font sizes from 8px to 96px, with no query, search filter
 * or sorting in AddItems.
 */
using ZenreTix.Plugin.Metalogic;

namespace ZenreTix.CRM.Lists
{
	/// <summary>
	/// Registered under the provider name "FontSize" through the plugin attribute.
	/// </summary>
	[MDOProviderPlugin(ProviderName)]
	public class FontSizeProvider : LiteralsOnlyBase
	{
		public const string ProviderName = "FontSize";
        
		/// <summary>
		/// Each item sets only an id and a size label; the other constructor arguments are empty
		/// strings, zeros or false.
		/// </summary>
		protected override void AddItems()
		{
			RawRootItems.Add(new SoListItem(0, "8px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(1, "9px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(2, "10px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(3, "11px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(4, "12px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(5, "14px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			// 16px carries id 14 and sits between ids 5 and 6, so ids do not follow size order: id
			// 6 is 18px, not 16px.
			RawRootItems.Add(new SoListItem(14, "16px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(6, "18px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(7, "24px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(8, "30px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(9, "36px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(10, "48px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(11, "60px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			RawRootItems.Add(new SoListItem(12, "72px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
			// This is the largest size, with id 13; the highest id in the list is 14, used by
			// 16px.
			RawRootItems.Add(new SoListItem(13, "96px", string.Empty, 0, false, string.Empty, 0, string.Empty, string.Empty, string.Empty, ""));
		}
	}
}
