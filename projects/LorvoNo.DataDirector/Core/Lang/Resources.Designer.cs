#pragma warning disable 1591

namespace LorvoNo.DataDirector.Core.Lang
{
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode, StandardModule, HideModuleName]
    public sealed class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new ResourceManager("LorvoNo.DataDirector.Core.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        public static string _ProductName
        {
            get
            {
                return ResourceManager.GetString("_ProductName", resourceCulture);
            }
        }

        public static string _ProductNameLong
        {
            get
            {
                return ResourceManager.GetString("_ProductNameLong", resourceCulture);
            }
        }

        public static string DefaultExpression
        {
            get
            {
                return ResourceManager.GetString("DefaultExpression", resourceCulture);
            }
        }

        public static string Disabled
        {
            get
            {
                return ResourceManager.GetString("Disabled", resourceCulture);
            }
        }

        public static string Enabled
        {
            get
            {
                return ResourceManager.GetString("Enabled", resourceCulture);
            }
        }

        public static string ERROR_CheckAdmin
        {
            get
            {
                return ResourceManager.GetString("ERROR_CheckAdmin", resourceCulture);
            }
        }

        public static string ERROR_CheckTables
        {
            get
            {
                return ResourceManager.GetString("ERROR_CheckTables", resourceCulture);
            }
        }

        public static string ERROR_InitFailed
        {
            get
            {
                return ResourceManager.GetString("ERROR_InitFailed", resourceCulture);
            }
        }

        public static string ERROR_LicensesAvailable
        {
            get
            {
                return ResourceManager.GetString("ERROR_LicensesAvailable", resourceCulture);
            }
        }

        public static string ERROR_RegistrationResult
        {
            get
            {
                return ResourceManager.GetString("ERROR_RegistrationResult", resourceCulture);
            }
        }

        public static string ExpressionError
        {
            get
            {
                return ResourceManager.GetString("ExpressionError", resourceCulture);
            }
        }

        public static string ExpressionValid
        {
            get
            {
                return ResourceManager.GetString("ExpressionValid", resourceCulture);
            }
        }

        public static string Field_EntireRecord
        {
            get
            {
                return ResourceManager.GetString("Field_EntireRecord", resourceCulture);
            }
        }

        public static string Field_PrimaryKey
        {
            get
            {
                return ResourceManager.GetString("Field_PrimaryKey", resourceCulture);
            }
        }

        public static string Field_registered
        {
            get
            {
                return ResourceManager.GetString("Field_registered", resourceCulture);
            }
        }

        public static string Field_registered_associate_id
        {
            get
            {
                return ResourceManager.GetString("Field_registered_associate_id", resourceCulture);
            }
        }

        public static string Field_updated
        {
            get
            {
                return ResourceManager.GetString("Field_updated", resourceCulture);
            }
        }

        public static string Field_updated_associate_id
        {
            get
            {
                return ResourceManager.GetString("Field_updated_associate_id", resourceCulture);
            }
        }

        public static string Groupby
        {
            get
            {
                return ResourceManager.GetString("Groupby", resourceCulture);
            }
        }

        public static string IBDD3ROLE_description
        {
            get
            {
                return ResourceManager.GetString("IBDD3ROLE_description", resourceCulture);
            }
        }

        public static string IBDD3ROLE_name
        {
            get
            {
                return ResourceManager.GetString("IBDD3ROLE_name", resourceCulture);
            }
        }

        public static string IBDD3ROLE_rank
        {
            get
            {
                return ResourceManager.GetString("IBDD3ROLE_rank", resourceCulture);
            }
        }

        public static string IBDD3RULE_description
        {
            get
            {
                return ResourceManager.GetString("IBDD3RULE_description", resourceCulture);
            }
        }

        public static string IBDD3RULE_rank
        {
            get
            {
                return ResourceManager.GetString("IBDD3RULE_rank", resourceCulture);
            }
        }

        public static string IBDD3RULE_type
        {
            get
            {
                return ResourceManager.GetString("IBDD3RULE_type", resourceCulture);
            }
        }

        public static string IBDD3USER_AssociateCompanyName
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_AssociateCompanyName", resourceCulture);
            }
        }

        public static string IBDD3USER_AssociateFullName
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_AssociateFullName", resourceCulture);
            }
        }

        public static string IBDD3USER_AssociateGroupName
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_AssociateGroupName", resourceCulture);
            }
        }

        public static string IBDD3USER_AssociateRoleName
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_AssociateRoleName", resourceCulture);
            }
        }

        public static string IBDD3USER_AuthorizationEnabled
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_AuthorizationEnabled", resourceCulture);
            }
        }

        public static string IBDD3USER_description
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_description", resourceCulture);
            }
        }

        public static string IBDD3USER_description_all
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_description_all", resourceCulture);
            }
        }

        public static string IBDD3USER_description_mask
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_description_mask", resourceCulture);
            }
        }

        public static string IBDD3USER_description_userroles
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_description_userroles", resourceCulture);
            }
        }

        public static string IBDD3USER_name
        {
            get
            {
                return ResourceManager.GetString("IBDD3USER_name", resourceCulture);
            }
        }

        public static string Nogroupby
        {
            get
            {
                return ResourceManager.GetString("Nogroupby", resourceCulture);
            }
        }

        public static string NoValueNeeded
        {
            get
            {
                return ResourceManager.GetString("NoValueNeeded", resourceCulture);
            }
        }

        public static string SetExpression
        {
            get
            {
                return ResourceManager.GetString("SetExpression", resourceCulture);
            }
        }

        public static string ShowLicenseInfo
        {
            get
            {
                return ResourceManager.GetString("ShowLicenseInfo", resourceCulture);
            }
        }

        public static string TABLESETUP_CreateTables
        {
            get
            {
                return ResourceManager.GetString("TABLESETUP_CreateTables", resourceCulture);
            }
        }

        public static string TABLESETUP_DeleteTables
        {
            get
            {
                return ResourceManager.GetString("TABLESETUP_DeleteTables", resourceCulture);
            }
        }

        public static string Undefined
        {
            get
            {
                return ResourceManager.GetString("Undefined", resourceCulture);
            }
        }

        public static string WARNING_ChangeRuleEntity
        {
            get
            {
                return ResourceManager.GetString("WARNING_ChangeRuleEntity", resourceCulture);
            }
        }

        public static string WARNING_DeleteRole
        {
            get
            {
                return ResourceManager.GetString("WARNING_DeleteRole", resourceCulture);
            }
        }

        public static string WARNING_DeleteRule
        {
            get
            {
                return ResourceManager.GetString("WARNING_DeleteRule", resourceCulture);
            }
        }

        public static string WARNING_InvalidTarget
        {
            get
            {
                return ResourceManager.GetString("WARNING_InvalidTarget", resourceCulture);
            }
        }
    }
}
