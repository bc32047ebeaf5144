/*
 * Holds one associate's direct assignment of a module license as a LicenseAssocLinkRow in Link.
 * Setting Assigned to true creates or revives that row with license number 1 and an open-ended
 * ValidTo. Setting it to false sets the number to 0 and marks the row for delete. SetParentId
 * fills in the associate id on the row once it is known, and does nothing while no row exists.
 */
using System;
using ZenreTix.CRM.Rows;
using ZenreTix.Exceptions;
using ZenreTix.Data;
using ZenreTix.Data.Interception;
using ZenreTix.Data.Interception.User;

namespace ZenreTix.License
{
    /// <summary>
    /// User type is associate where a module is assigned directly and not via teams
    /// </summary>
    public class AssociateModuleLicenseLink : ModuleLicenseLinkBase<LicenseAssocLinkRow>
    {
        public AssociateModuleLicenseLink(ModuleLicenseRow license): base(license)
        {
            if(license == null)
            {
                throw new ArgumentNullException("License row is not set.");
            }
        }

        protected internal override void SetParentId(int parentId)
        {
            if (this.Link != null)
            {
                this.Link.AssocId = parentId;
            }
        }

        public override bool Assigned
        {
            get
            {
                // Counts as assigned only while a row exists, is not pending deletion and has a
                // positive license number, so a marked row or a row with number 0 reads as
                // unassigned.
                return Link != null && !Link.IsMarkedForDelete && Link.LicenseNumber > 0;
            }
            set
            {
                if (value)
                {
                    if (!this.CanAssign)
                    {
                        throw new SoException("It is not permitted to assign license '{0}' to user id {1}".FormatWith(this.License.ModuleName, this.Link != null ? this.Link.AssocId.ToString() : "null"));
                    }
                    
                    // A deleted row is not reused, so a fresh one replaces it; a live or merely
                    // marked row is revived in place by the lines below.
                    if (this.Link == null || this.Link.IsDeleted)
                    {
                        this.Link = LicenseAssocLinkRow.CreateNew();
                    }
                    this.Link.ModuleLicenseId = this.License.ModuleLicenseId;
                    this.Link.IsMarkedForDelete = false;
                    this.Link.LicenseNumber = 1;
                    // DateTime.MaxValue leaves the assignment without an end;
                    // LicenseAssocLinkCache loads only links whose ValidTo lies after the current
                    // time.
                    this.Link.ValidTo = DateTime.MaxValue;
                }
                else
                {
                    if(this.Link != null)
                    {
                        // A deleted row needs no further marking, so it is dropped and the block
                        // below is skipped.
                        if(this.Link.IsDeleted)
                        {
                            this.Link = null;
                        }
                        if(this.Link != null)
                        {
                            // Checking the mark first makes a repeated unassign harmless: InUse
                            // drops by one only on the first change from unmarked to marked.
                            if(!this.Link.IsMarkedForDelete)
                            {
                                this.Link.LicenseNumber = 0;
                                this.InUse--;
                            }
                            this.Link.IsMarkedForDelete = true;
                        }
                    }
                }
            }
        }
    }
}
