using ZenreTix.CRM.Rows;
using ZenreTix.Data;
using ZenreTix.Data.Interception;
using ZenreTix.Data.Interception.User;

namespace ZenreTix.License
{
    /// <summary>
    /// User type is associate where a module is assigned directly and not via teams
    /// </summary>
    public class AssociateModuleLicenseOwner : ModuleLicenseOwnerBase<AssociateModuleLicenseLink, LicenseAssocLinkRow>
    {
        /// <summary>
        /// All behaviour comes from the generic base, bound to associate links and LicenseAssocLink
        /// rows.
        /// </summary>
        public AssociateModuleLicenseOwner(ModuleOwnerRow owner, int associateId) : base(owner, associateId)
        {

        }
    }
}
