/*
 * Supplies the module licence archive and returns each licence row as one of three entity types
 * chosen by its licence type. The constructor registers the system, site and user entity names.
 * InnerMapFields then adds the LicenseType column to the root query, so GetEntityName can read it
 * from each result row and pick the entity.
 */
using System;
using System.Data;

using ZenreTix.CRM.Data;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Attributes;
using ZenreTix.CRM.Schema;


namespace ZenreTix.CRM.ArchiveLists
{
    /// <summary>
    /// Provider for the module licence archive
    /// </summary>
    [ArchiveProviderAttribute(ProviderName, Int32.MaxValue / 2)]
    public class ModuleLicenceProvider : TypedQueryProviderBase<ArchiveRow, ModuleLicenceModuleLicenseExtender>
    {
        public const string ProviderName = "ModuleLicense";

        public const string SystemLicenseEntity = "systemLicense";
        public const string SiteLicenseEntity = "siteLicense";
        public const string UserLicenseEntity = "userLicense";


        /// <summary>
        /// Set in InnerMapFields and read by GetEntityName, so field mapping must run before any
        /// rows are read.
        /// </summary>
        private ModuleLicenseTableInfo _ourTable = null;

        public ModuleLicenceProvider()
            : base(new ArchiveRowTypeInfo(SystemLicenseEntity, SystemLicenseEntity, false))
        {
            RegisterEntity(new ArchiveRowTypeInfo(SiteLicenseEntity, SiteLicenseEntity, false));
            RegisterEntity(new ArchiveRowTypeInfo(UserLicenseEntity, UserLicenseEntity, false));
        }

        #region TypedQueryProviderBase<ArchiveRow, ModuleLicenceModuleLicenseExtender> Members

        public override void InnerMapFields()
        {
            base.InnerMapFields();

            _ourTable = PrimaryTable as ModuleLicenseTableInfo;
            RootQuery.Query.ReturnFields.Add(_ourTable.LicenseType);
        }

        protected override string GetEntityName(SoDataReader reader)
        {
            // WholeSystem maps to systemLicense, Database to siteLicense and Associate to
            // userLicense. Any other stored value falls back to systemLicense.
            switch ((LicenceType)reader.GetInt16(_ourTable.LicenseType))
            {
                case LicenceType.WholeSystem:
                    return SystemLicenseEntity;
                case LicenceType.Database:
                    return SiteLicenseEntity;
                case LicenceType.Associate:
                    return UserLicenseEntity;
                default:
                    return SystemLicenseEntity;
            }
        }

        #endregion
    }
}
