using System;
using ZenreTix.CRM.Rows;

namespace ZenreTix.License
{
    /// <summary>
    /// One module licence as seen from one licence holder (an associate, a satellite): the module's
    /// row, the holder's link row (null while the module was never assigned to it) and how many
    /// holders use the module.
    /// </summary>
    /// <typeparam name="TLinkRow">The link row type that ties the module to the holder.</typeparam>
    public abstract class ModuleLicenseLinkBase<TLinkRow> where TLinkRow : TableRowBase
    {
        protected ModuleLicenseLinkBase(ModuleLicenseRow license)
        {
            License = license;
        }

        /// <summary>
        /// The module licence row.
        /// </summary>
        public ModuleLicenseRow License { get; private set; }

        /// <summary>
        /// The holder's link row, or null when there is none.
        /// </summary>
        public TLinkRow Link { get; protected internal set; }

        /// <summary>
        /// Number of holders the module is assigned to.
        /// </summary>
        public int InUse { get; protected internal set; }

        /// <summary>
        /// Whether the module is assigned to the holder; assigning throws when
        /// <see cref="CanAssign"/> is false.
        /// </summary>
        public abstract bool Assigned { get; set; }

        /// <summary>
        /// A module can be assigned when it is assigned already, when it is unrestricted, or while
        /// fewer holders use it than the licence allows.
        /// </summary>
        public virtual bool CanAssign
        {
            get
            {
                return Assigned || Convert.ToBoolean(License.Unrestricted) || InUse < License.LicenseNumber;
            }
        }

        /// <summary>
        /// Name of the module that must be assigned as well.
        /// </summary>
        public string PrerequisiteModuleName
        {
            get { return License.PrerequisiteModule; }
        }

        public int SortOrder
        {
            get { return License.SortOrder; }
        }

        /// <summary>
        /// Points the link row at the holder before it is saved.
        /// </summary>
        protected internal abstract void SetParentId(int parentId);
    }
}
