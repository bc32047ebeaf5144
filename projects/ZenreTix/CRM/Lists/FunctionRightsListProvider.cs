namespace ZenreTix.CRM.Lists;

using System;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.CRM.Data;
using ZenreTix.Data.SQL;

/// <summary>
/// AdditionalInfo is a semicolon-separated list of key=value pairs. Only role, roleType and
/// languageId are read here.
/// </summary>
[MDOProviderPlugin(ProviderName)]
[MDOAdditionalInfoSeparator(";")]
[MDOAdditionalInfo("role","Restrict to a specific role",123)]
[MDOAdditionalInfo("roleType", "Restrict to rights for a given roleType", 1)]
[MDOAdditionalInfo("languageId", "Language to return results in. English=1033", 1033)]
public class FunctionRightsListProvider : AnyTableListProviderBase 
{
    /// <summary>
    /// The new keyword hides a ProviderName inherited from the base provider.
    /// </summary>
    public new const string ProviderName = "FunctionRights";

    private FunctionRightTableInfo _functionRightTableInfo;
    private FunctionRightRoleLinkTableInfo _functionRightRoleLinkTableInfo;
    private LocaleTextTableInfo _localeTextTableInfoForName;
    private LocaleTextTableInfo _localeTextTableInfoForToolTip;
    private License.ExtendedLicenseInfo[] _extendedLicenseInfo;

    protected override void Init()
    {
        _functionRightTableInfo = TablesInfo.GetFunctionRightTableInfo();
        _functionRightRoleLinkTableInfo = TablesInfo.GetFunctionRightRoleLinkTableInfo();
        // The two locale-text infos are separate instances so that the name and the tooltip can be
        // joined as two independent aliases of one table.
        _localeTextTableInfoForName = TablesInfo.GetLocaleTextTableInfo();
        _localeTextTableInfoForToolTip = TablesInfo.GetLocaleTextTableInfo();
        _extendedLicenseInfo = Factory.ClassFactory.CreateRequired<License.ILicenseManager>().GetLicenseForAllOwnersFromDBAsync().GetAwaiter().GetResult();
    }

    /// <summary>
    /// The search value is passed as a parameter inside the %...% wildcards, matching anywhere in
    /// the internal right name, not the localized text.
    /// </summary>
    protected override void SetSearchRestriction(Select sql, string searchValue)
    {
        if (!string.IsNullOrEmpty(searchValue))
            sql.RestrictionAnd(_functionRightTableInfo.Name.Like(S.Parameter("%" + searchValue + "%")));
    }

    protected override Select GetMainQuery()
    {
        var info = AdditionalInfo;
        string[] query = info.Split(';');
        string roleSearchTerm = Array.Find(query, s => s.StartsWith("role="));
        string roleTypeSearchTerm = Array.Find(query, s => s.StartsWith("roleType="));
        string languageSearchTerm = Array.Find(query, s => s.StartsWith("languageId="));
        int roleId = 0;
        bool hasRoleInQuery = false;
        // A key is ignored unless it is followed by exactly one '=' and an integer; a malformed
        // value behaves as if the key were absent.
        if (roleSearchTerm != null && roleSearchTerm.Split('=').Length == 2)
        {
            hasRoleInQuery = Int32.TryParse(roleSearchTerm.Split('=')[1], out roleId);
        }
        int roleType = 0;
        bool hasRoleTypeInQuery = false;
        if (roleTypeSearchTerm != null && roleTypeSearchTerm.Split('=').Length == 2)
        {
            hasRoleTypeInQuery = Int32.TryParse(roleTypeSearchTerm.Split('=')[1], out roleType);
        }
        var sql = S.NewSelect();
        sql.ReturnFields.Add(_functionRightTableInfo.FunctionRightId);
        sql.ReturnFields.Add(_functionRightTableInfo.RightType);
        sql.ReturnFields.Add(_functionRightTableInfo.Name);
        sql.ReturnFields.Add(_functionRightTableInfo.IsBuiltIn);
        sql.ReturnFields.Add(_functionRightTableInfo.RequiredModuleName);
        sql.ReturnFields.Add(_localeTextTableInfoForName.Text);
        sql.ReturnFields.Add(_localeTextTableInfoForToolTip.Text);

        
        int languageId = 0;
        if(languageSearchTerm != null && languageSearchTerm.Split('=').Length == 2)
        {
            Int32.TryParse(languageSearchTerm.Split('=')[1], out languageId);
        }

        // Falls back to 1033 when no language is given, the value is not positive, or the language
        // is listed as lacking text rows. Without that fallback the inner joins would return
        // nothing.
        if (languageId <= 0 || !DoesLanguageHavePrimingData(languageId))
        {
            languageId = 1033;
        }

        // Both joins are inner joins, so a right missing either its name or its tooltip text in
        // the chosen language is left out.
        sql.JoinRestriction.InnerJoin(_functionRightTableInfo.FunctionRightId.Equal(_localeTextTableInfoForName.ResourceId));
        sql.RestrictionAnd(_localeTextTableInfoForName.TypeId.Equal(S.Parameter(ZenreTix.Data.LocalizedTextType.FunctionRightLabel)));
        sql.RestrictionAnd(_localeTextTableInfoForName.LanguageId.Equal(S.Parameter(languageId)));

        sql.JoinRestriction.InnerJoin(_functionRightTableInfo.FunctionRightId.Equal(_localeTextTableInfoForToolTip.ResourceId));
        sql.RestrictionAnd(_localeTextTableInfoForToolTip.TypeId.Equal(S.Parameter(ZenreTix.Data.LocalizedTextType.FunctionRightDesc)));
        sql.RestrictionAnd(_localeTextTableInfoForToolTip.LanguageId.Equal(S.Parameter(languageId)));

        if (hasRoleTypeInQuery)
            sql.RestrictionAnd(_functionRightTableInfo.RightType.Equal(S.Parameter(roleType)));

        if (hasRoleInQuery)
        {
            sql.JoinRestriction.InnerJoin(_functionRightTableInfo.FunctionRightId.Equal(_functionRightRoleLinkTableInfo.FunctionRightId));
            sql.RestrictionAnd(_functionRightRoleLinkTableInfo.RoleId.Equal(S.Parameter(roleId)));
        }
        else
            sql.RestrictionAnd(_functionRightTableInfo.FunctionRightId.GreaterThan(S.Parameter(0)));
        return sql;
    }

    protected override ISoListItem OnRead(SoDataReader reader, short lastRank)
    {
        int rightId = reader.GetInt32(_functionRightTableInfo.FunctionRightId);
        
        string name = reader.GetString(_functionRightTableInfo.Name);
        string mainText = reader.GetString(_localeTextTableInfoForName.Text);
        
        string tooltip = reader.GetString(_localeTextTableInfoForToolTip.Text);


        int rightType = reader.GetInt16(_functionRightTableInfo.RightType);

        short precRank = 0;

        string requiredModuleName = reader.GetString(_functionRightTableInfo.RequiredModuleName);
        // Rights whose required module is not licensed are dropped from the list.
        if (CheckModuleRequirement(requiredModuleName))
        {
            return new SoListItem(
                rightId, mainText, tooltip, precRank, false, rightType.ToString(), 0, string.Empty, string.Empty,
                name); 
        }

        return null;
        
    }

    /// <summary>
    /// An empty requirement, or one not in "owner.module" form, always passes. Otherwise some
    /// owner, matched ignoring case, must license at least one copy of that module.
    /// </summary>
    private bool CheckModuleRequirement(string requiredModuleName)
    {
        if (requiredModuleName != null && requiredModuleName.Length > 0)
        {
            var moduleNameParts = requiredModuleName.Split('.');
            if (moduleNameParts.Length == 2)
            {
                var ownerName = moduleNameParts[0];
                var modulename = moduleNameParts[1];
                for (int i = 0; i < _extendedLicenseInfo.Length; i++)
                {
                    if (string.Compare(_extendedLicenseInfo[i].Current.OwnerName, ownerName, true) == 0)
                    {
                        var module = License.LicenseInfoHelper.GetModule(_extendedLicenseInfo[i].Current, modulename);
                        if (module != null && module.NumberOfLicenses > 0)
                            return true;
                    }
                }
                return false;
            }
        }
        return true;
    }

    protected override TableInfo TableInfo => _functionRightTableInfo;

    protected override SoDataReader ExecuteReader(SoCommand cmd)
    {
        // Always capped by the 500 argument, whether or not a search is active.
        return cmd.ExecuteReader(500, 0);
    }

    private bool DoesLanguageHavePrimingData(int LCID)
    {

        // These four language ids are treated as having no priming text.
        switch (LCID)
        {
            case 1042:
            case 1046:
            case 1066:
            case 2055:
                return false;
        }
        return true;
    }
}
