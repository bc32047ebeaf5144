/*
 * Keeps one satellite's link row to a module license. Assigned reads true while a link row exists
 * that is not marked for delete. Setting it to true creates or reuses a row with fixed defaults,
 * and setting it to false marks the row for delete. SetParentId writes the satellite id onto
 * whatever row is current.
 */
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using System;

namespace ZenreTix.License
{
    public class SatelliteModuleLicenseLink : ModuleLicenseLinkBase<LicenseSatlLinkRow>
    {
        public SatelliteModuleLicenseLink(ModuleLicenseRow license)
            : base(license)
        {
        }

        protected internal override void SetParentId(int parentId)
        {
            if (Link != null)
                Link.SatelliteId = parentId;
        }

        public override bool Assigned
        {
            get { return Link != null && !Link.IsMarkedForDelete; }
            set
            {
                if (value)
                {
                    if (!CanAssign)
                        throw new SoException("It is not permitted to assign this license to the satellite", true);

                    // A row that is already deleted is replaced with a new one, while an existing
                    // row is reused and unmarked.
                    if (Link == null || Link.IsDeleted)
                        Link = LicenseSatlLinkRow.CreateNew();

                    Link.ModuleLicenseId = License.ModuleLicenseId;
                    Link.IsMarkedForDelete = false;
                    Link.LicenseNumber = 1;
                    Link.ValidTo = DateTime.MaxValue;
                }
                else
                {
                    if (Link != null)
                    {
                        // A deleted row is dropped rather than marked, so Assigned then reads
                        // false through its null check.
                        if (Link.IsDeleted)
                            Link = null;

                        if (Link != null)
                            Link.IsMarkedForDelete = true;
                    }
                }
            }
        }
    }
}
