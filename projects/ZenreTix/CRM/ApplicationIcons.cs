/*
 * Maps fixed integer ids to ApplicationIcon records that carry the same id and an image path under
 * images/LargeIcon/. A single static table is built once when the type is initialized, and both
 * methods read from it. GetApplicationIcon resolves one id and can fall back to the Browser entry.
 * GetApplicationIcons returns every entry at once. Nothing in this class adds to or removes from
 * the table after it is built, so both methods always see the same set of entries.
 */
using System.Linq;
using System.Collections.Generic;

namespace ZenreTix.CRM
{
    /// <summary>
    /// All members are static, so an instance of this class carries no state of its own.
    /// </summary>
    public class ApplicationIcons
    {
        /// <summary>
        /// Each key equals the id stored in its entry, so a lookup by key and a read of the
        /// result's id agree; keep them equal when adding entries. Keys are not contiguous: 0x4002
        /// and 0x4004, for example, are absent and resolve to null or to the default. The 0x400B
        /// entry must stay, because the default branch in GetApplicationIcon indexes it directly
        /// and would throw KeyNotFoundException without it.
        /// </summary>
        private static readonly Dictionary<int, ApplicationIcon> ApplicationIconsMap = new Dictionary<int, ApplicationIcon>
        {
            { 0x4000, new ApplicationIcon { id = 0x4000, iconSrc = "images/LargeIcon/app_Admin.png" } },
            { 0x4001, new ApplicationIcon { id = 0x4001, iconSrc = "images/LargeIcon/app_Archive.png" } },
            { 0x4003, new ApplicationIcon { id = 0x4003, iconSrc = "images/LargeIcon/app_Balloons.png" } },
            { 0x4005, new ApplicationIcon { id = 0x4005, iconSrc = "images/LargeIcon/app_Bell.png" } },
            { 0x4007, new ApplicationIcon { id = 0x4007, iconSrc = "images/LargeIcon/app_Bolt.png" } },
            { 0x4009, new ApplicationIcon { id = 0x4009, iconSrc = "images/LargeIcon/app_Books.png" } },
            { 0x400B, new ApplicationIcon { id = 0x400B, iconSrc = "images/LargeIcon/app_Browser.png" } },
            { 0x400D, new ApplicationIcon { id = 0x400D, iconSrc = "images/LargeIcon/app_Chain.png" } },
            { 0x400F, new ApplicationIcon { id = 0x400F, iconSrc = "images/LargeIcon/app_Check.png" } },
            { 0x4011, new ApplicationIcon { id = 0x4011, iconSrc = "images/LargeIcon/app_Clock.png" } },
            { 0x4013, new ApplicationIcon { id = 0x4013, iconSrc = "images/LargeIcon/app_Community.png" } },
            { 0x4015, new ApplicationIcon { id = 0x4015, iconSrc = "images/LargeIcon/app_CompanyInfo.png" } },
            { 0x4017, new ApplicationIcon { id = 0x4017, iconSrc = "images/LargeIcon/app_Credit.png" } },
            { 0x4019, new ApplicationIcon { id = 0x4019, iconSrc = "images/LargeIcon/app_Dm.png" } },
            { 0x401B, new ApplicationIcon { id = 0x401B, iconSrc = "images/LargeIcon/app_DocTemplate.png" } },
            { 0x401D, new ApplicationIcon { id = 0x401D, iconSrc = "images/LargeIcon/app_eJ.png" } },
            { 0x401F, new ApplicationIcon { id = 0x401F, iconSrc = "images/LargeIcon/app_Fax.png" } },
            { 0x4021, new ApplicationIcon { id = 0x4021, iconSrc = "images/LargeIcon/app_Generic.png" } },
            { 0x4023, new ApplicationIcon { id = 0x4023, iconSrc = "images/LargeIcon/app_Graph.png" } },
            { 0x4025, new ApplicationIcon { id = 0x4025, iconSrc = "images/LargeIcon/app_Keys.png" } },
            { 0x4027, new ApplicationIcon { id = 0x4027, iconSrc = "images/LargeIcon/app_Knife.png" } },
            { 0x4029, new ApplicationIcon { id = 0x4029, iconSrc = "images/LargeIcon/app_Map.png" } },
            { 0x402B, new ApplicationIcon { id = 0x402B, iconSrc = "images/LargeIcon/app_News.png" } },
            { 0x402D, new ApplicationIcon { id = 0x402D, iconSrc = "images/LargeIcon/app_Phone.png" } },
            { 0x402F, new ApplicationIcon { id = 0x402F, iconSrc = "images/LargeIcon/app_Prospect.png" } },
            { 0x4031, new ApplicationIcon { id = 0x4031, iconSrc = "images/LargeIcon/app_RepTemplate.png" } },
            { 0x4033, new ApplicationIcon { id = 0x4033, iconSrc = "images/LargeIcon/app_Route.png" } },
            { 0x4035, new ApplicationIcon { id = 0x4035, iconSrc = "images/LargeIcon/app_Sap_Documents.png" } },
            { 0x4037, new ApplicationIcon { id = 0x4037, iconSrc = "images/LargeIcon/app_Sap_Find.png" } },
            { 0x4039, new ApplicationIcon { id = 0x4039, iconSrc = "images/LargeIcon/app_Sap_GoTo.png" } },
            { 0x403B, new ApplicationIcon { id = 0x403B, iconSrc = "images/LargeIcon/app_Sap_Leads.png" } },
            { 0x403D, new ApplicationIcon { id = 0x403D, iconSrc = "images/LargeIcon/app_Sap_Service.png" } },
            { 0x403F, new ApplicationIcon { id = 0x403F, iconSrc = "images/LargeIcon/app_Sap_Transactions.png" } },
            { 0x4041, new ApplicationIcon { id = 0x4041, iconSrc = "images/LargeIcon/app_Sheets.png" } },
            { 0x4043, new ApplicationIcon { id = 0x4043, iconSrc = "images/LargeIcon/app_Sign.png" } },
            { 0x4045, new ApplicationIcon { id = 0x4045, iconSrc = "images/LargeIcon/app_sua.png" } },
            { 0x4047, new ApplicationIcon { id = 0x4047, iconSrc = "images/LargeIcon/app_Time.png" } },
            { 0x4049, new ApplicationIcon { id = 0x4049, iconSrc = "images/LargeIcon/app_UpdateAddress.png" } },
            { 0x404B, new ApplicationIcon { id = 0x404B, iconSrc = "images/LargeIcon/app_xCloud.png" } },
            { 0x404D, new ApplicationIcon { id = 0x404D, iconSrc = "images/LargeIcon/app_xDocument.png" } },
            { 0x404F, new ApplicationIcon { id = 0x404F, iconSrc = "images/LargeIcon/app_xGroup.png" } },
            { 0x4051, new ApplicationIcon { id = 0x4051, iconSrc = "images/LargeIcon/app_xLeLogo.png" } },
            { 0x4053, new ApplicationIcon { id = 0x4053, iconSrc = "images/LargeIcon/app_xPerson.png" } },
            { 0x4055, new ApplicationIcon { id = 0x4055, iconSrc = "images/LargeIcon/app_xSearch.png" } },
            { 0x4057, new ApplicationIcon { id = 0x4057, iconSrc = "images/LargeIcon/app_xSync.png" } },
            { 0x4059, new ApplicationIcon { id = 0x4059, iconSrc = "images/LargeIcon/app_xxeMarketeer.png" } }
        };

        /// <summary>
        /// Returns the entry for id when present, otherwise null, or the Browser entry when
        /// useDefault is true. For example, 0x4003 returns the Balloons entry, while an absent
        /// 0x4002 returns null by default and the 0x400B entry when useDefault is set.
        /// </summary>
        public static ApplicationIcon GetApplicationIcon(int id, bool useDefault = false)
        {
            // ContainsKey guards the indexer, which would throw KeyNotFoundException on an unknown
            // id.
            if (ApplicationIconsMap.ContainsKey(id))
                return ApplicationIconsMap[id];
            if (useDefault == false)
                return null;
            return ApplicationIconsMap[0x400B]; //Browser is default icon
        }

        /// <summary>
        /// Copies the table's values into a new array, so reordering or resizing the result leaves
        /// the table unchanged. Dictionary makes no promise about enumeration order, so callers
        /// should not depend on the order of the icons.
        /// </summary>
        public static ApplicationIcon[] GetApplicationIcons()
        {
            return ApplicationIconsMap.Values.ToArray();
        }
    }
}
