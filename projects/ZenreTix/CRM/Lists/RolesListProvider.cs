namespace ZenreTix.CRM.Lists
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using ZenreTix.CRM.Data;
    using ZenreTix.Data;
    using ZenreTix.Data.SQL;
    using ZenreTix.Util;

    /// <summary>
    /// Provides a role list
    /// </summary>
    [MDOProviderPlugin("Roles")]
    [MDOAdditionalInfo("Role type (0=employees, 1=ext users, 2=anon, 3=system)", "0")]
    [MDOAdditionalInfoSeparator(";")]
    public class RolesListProvider : AnyTableListProviderBase
    {
        public const string ProviderName = "Roles";
        private RoleTableInfo _roleTableInfo;

        /// <summary>
        /// Provides a role list
        /// </summary>
        public RolesListProvider()
            : base() { }

        /// <summary>
        /// Called after construct, use this instead of the constructor.
        /// </summary>
        protected override void Init()
        {
            _roleTableInfo = TablesInfo.GetRoleTableInfo();
        }

        /// <summary>
        /// Setup the searchrestriction based on the given searchvalue.
        /// </summary>
        /// <param name="sql">The sql to modifiy.</param>
        /// <param name="searchValue">The search value, search for this.</param>
        protected override void SetSearchRestriction(Select sql, string searchValue)
        {
            // Is there any search value, only then add the restriction.
            if (!string.IsNullOrEmpty(searchValue))
            {
                // The search value is wrapped in '%' on both sides, so it matches anywhere in the
                // role name, not only at the start.
                sql.RestrictionAnd(_roleTableInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
            }
        }

        /// <summary>
        /// Get the mainquery.
        /// </summary>
        /// <returns></returns>
        protected override Select GetMainQuery()
        {
            int roleType = 0;
            bool roleTypeFound = false;
            // AdditionalInfo is split on ';' and the first part that parses as an integer becomes
            // the role type; later numbers are ignored. For example "addblankrole;1;3" filters on
            // type 1. With no numeric part, no type filter is added and every role type is listed.
            foreach (string item in this.AdditionalInfo.Split(new char[] { ';' }))
            {
                // TryParse sets roleType to 0 on failure, so roleTypeFound, not roleType, decides
                // whether a type was found.
                roleTypeFound = (int.TryParse(item, out roleType));
                if (roleTypeFound == true)
                    break;
            }

            // Build up the command.
            Select sqlCommand = S.NewSelect();
            sqlCommand.ReturnFields.Add(_roleTableInfo.RoleId);
            sqlCommand.ReturnFields.Add(_roleTableInfo.RoleType);
            sqlCommand.ReturnFields.Add(_roleTableInfo.Name);
            sqlCommand.ReturnFields.Add(_roleTableInfo.Rank);
            sqlCommand.ReturnFields.Add(_roleTableInfo.Tooltip);

            if (roleTypeFound == true)
                sqlCommand.RestrictionAnd(_roleTableInfo.RoleType.Equal(S.Parameter(roleType)));

            // Only rows whose Deleted column is 0 are listed, whatever the role type.
            sqlCommand.RestrictionAnd(_roleTableInfo.Deleted.Equal(S.Parameter(0)));

            // Always order by rank, that's what the user wants.
            sqlCommand.OrderBy.Add(_roleTableInfo.Rank);

            return sqlCommand;
        }

        protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
        {
            int roleId = reader.GetInt32(_roleTableInfo.RoleId);
            string name = reader.GetString(_roleTableInfo.Name);
            string tooltip = reader.GetString(_roleTableInfo.Tooltip);
            // The role type is read as a 16-bit value and widened to int; it is passed on as the
            // item type string, for example "1".
            int roleType = reader.GetInt16(_roleTableInfo.RoleType);
            short rank = reader.GetInt16(_roleTableInfo.Rank);

            ISoListItem li = new SoListItem(
                roleId,
                name,  // The name of the item, shown in lists.
                tooltip, // This will be it's tooltip.
                rank,  // This is the rank of the role, use it to sort in the list.
                false, // This is NOT a group.
                roleType.ToString(), // the role type is the item type
                0, // EResultColor color
                                 string.Empty, // no extra CSS classes
                                 string.Empty, // no listitem action to follow
                                 "",      // no column value
                                 "");
            return li;
        }

        protected override TableInfo TableInfo { get { return _roleTableInfo; } }

        /// <summary>
        /// Called just before items are added to the root of the list.  Gives the
        /// list provider a chance to add additional items of its own.
        /// </summary>
        /// <param name="items"></param>
        protected override void OnPreGetRootItems(List<ISoListItem> items)
        {
            // If additioinal info contains "addblankstring", then add a blank line
            if (AdditionalInfo.Contains("addblankstring"))
                items.Add(new SoListItem(0, "", string.Empty, string.Empty));

            // If additioinal info contains "addblankrole", then add a "(blank role)" line
            if (AdditionalInfo.Contains("addblankrole"))
                items.Add(new SoListItem(0, "[SR_ADMIN_ROLE_BLANK_ROLE]", string.Empty, string.Empty));
        }

        /// <summary>
        /// Executes the query and gets a reader to use.
        /// </summary>
        /// <param name="cmd">The query to use.</param>
        /// <returns>A reader, fields are tied to the query.</returns>
        protected override SoDataReader ExecuteReader(SoCommand cmd)
        {
            // The two arguments are passed straight to ExecuteReader and set how many rows are
            // read.
            return cmd.ExecuteReader(500, 0);
        }
    }
}
