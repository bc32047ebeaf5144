using System;
using System.Collections.Generic;
using System.Linq;
using ZenreTix.CRM.Rows;

namespace ZenreTix.License
{
    /// <summary>
    /// The modules of one licence owner as seen from one holder (an associate, a satellite),
    /// one <typeparamref name="TLink"/> per module. Whoever builds it adds the modules with their
    /// link rows; <see cref="Save"/> writes the changed link rows for the holder.
    /// </summary>
    public abstract class ModuleLicenseOwnerBase<TLink, TLinkRow>
        where TLink : ModuleLicenseLinkBase<TLinkRow>
        where TLinkRow : TableRowBase
    {
        private readonly List<TLink> _modules = new List<TLink>();

        protected ModuleLicenseOwnerBase(ModuleOwnerRow owner, int parentId)
        {
            Owner = owner;
            ParentId = parentId;
        }

        /// <summary>
        /// The licence owner row.
        /// </summary>
        public ModuleOwnerRow Owner { get; private set; }

        /// <summary>
        /// Id of the holder: the associate id or the satellite id.
        /// </summary>
        public int ParentId { get; private set; }

        public IEnumerable<TLink> Modules
        {
            get { return _modules; }
        }

        /// <summary>
        /// The module with the given name (case ignored), or null.
        /// </summary>
        public TLink this[string moduleName]
        {
            get { return _modules.FirstOrDefault(m => string.Equals(m.License.ModuleName, moduleName, StringComparison.OrdinalIgnoreCase)); }
        }

        public void AddModule(TLink module)
        {
            _modules.Add(module);
        }

        /// <summary>
        /// Saves the link rows of the holder: new and changed ones are written, the ones marked
        /// for delete are deleted.
        /// </summary>
        public void Save()
        {
            foreach (var module in _modules)
            {
                if (module.Link != null)
                {
                    module.SetParentId(ParentId);
                    module.Link.Save();
                }
            }
        }
    }
}
