/*
 * Builds a list of module licenses from one SQL select. GetMainQuery first looks up the module
 * owner id for owner name "zenretix", then keeps only licenses of that owner whose ExtraFlags
 * equal 1, and can leave out one license id taken from AdditionalInfo. SetSearchRestriction
 * narrows the same select, and OnRead turns each row into a list item. Init fills _license, which
 * every other member reads.
 */
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.Util;

namespace ZenreTix.CRM.Lists
{
    /// <summary>
    /// Lists module licenses owned by the "zenretix" module owner, optionally leaving out one
    /// license id given through additional info.
    /// </summary>
    [MDOProviderPlugin(ProviderName)]
    [MDOAdditionalInfo("exclude_id", "Exclude the given user-plan by id", 1234)]
    public class UserPlanProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "UserPlan";

        ModuleLicenseTableInfo _license;

        protected override void Init()
        {
            _license = TablesInfo.GetModuleLicenseTableInfo();
        }

        protected override Select GetMainQuery()
        {
            var licenseSelect = S.NewSelect<ModuleOwnerTableInfo>();
            licenseSelect.Restriction = licenseSelect.Table.OwnerName.Equal("zenretix");

            // FirstOrDefault gives 0 when no owner row matches, and the license query then filters
            // on module owner id 0.
            var moId = licenseSelect
                .Records(licenseSelect.Table.ModuleOwnerId)
                .Select(record => licenseSelect.Table.ModuleOwnerId[record])
                .FirstOrDefault();

            var sel = S.NewSelect();
            sel.ReturnFields.Add(_license.ModuleLicenseId, _license.ModuleName, _license.ModuleDescription, _license.Tooltip);
            sel.RestrictionAnd(_license.ExtraFlags.Equal(S.Parameter(1)));
            sel.RestrictionAnd(_license.ModuleOwnerId.Equal(moId));

            if (AdditionalInfo.Contains("exclude_id="))
            {
                // Takes the text after the first '=': "exclude_id=42" gives "42". If parsing
                // fails, intId stays 0 and license id 0 is the one left out.
                var excludeId = AdditionalInfo.Split('=')[1];
                var intId = 0;
                int.TryParse(excludeId, out intId);
                sel.RestrictionAnd(_license.ModuleLicenseId.UnEqual(S.Parameter(intId)));
            }

            return sel;
        }

        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            if (!string.IsNullOrEmpty(searchValue))
            {
                // Prefix match on the description: searching "Sal" adds LIKE 'Sal%'.
                sql.RestrictionAnd(_license.ModuleDescription.Like(S.Parameter(searchValue + "%")));
            }
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            var context = reader.GetInt32(_license.ModuleLicenseId);
            var nameTemplate = "";
            var bold = false;
            var desc = reader.GetString(_license.ModuleDescription);
            var tooltip = reader.GetString(_license.Tooltip);
            // The item's id is the license id and its label is the description. The module name
            // goes in the data-string slot, and the item takes rank lastRank.
            return new SoListItem(context, desc, tooltip, lastRank++, bold, string.Empty, 0, nameTemplate, string.Empty, reader.GetString(_license.ModuleName), "");
        }

        protected override TableInfo TableInfo
        {
            get { return _license; }
        }

        protected override void OnPreGetRootItems(List<ISoListItem> items)
        {
        }
    }
}
