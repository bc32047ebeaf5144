using System;
using System.Collections.Generic;
using System.Collections;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;

namespace ZenreTix.Data
{
    /// <summary>
    /// The idea with NestedPersist is to be used in subclasses in order to interact with the nested operation methods of Persist.
    /// This will enable common Persist functionality for elements that are not Persist themselves.
    /// <para>See ContactRow.ContactOrgRow and ContactRow.FileRow</para>
    /// </summary>
    /// <seealso cref="ZenreTix.Data.NestedPersist"/>
    public abstract class NestedPersistFacade : NestedPersist
    {
        /// <summary>
        /// Should list the items held by this instance that also are INestedPersist
        /// </summary>
        protected abstract IEnumerable<INestedPersist> GetFacadingItems();

        /// <summary>
        /// Calls the corresponding method for the facaded nestedpersists
        /// </summary>
        protected override async Task OnPreIdUpdateAsync()
        {
            // Each hook forwards to every item in the order GetFacadingItems returns them.
            foreach (INestedPersist persist in GetFacadingItems())
                await persist.OnPreIdUpdateAsync();
        }

        /// <summary>
        /// Calls the corresponding method for the facaded nestedpersists
        /// </summary>
        /// <param name="pkContainer"></param>
        protected override async Task OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            foreach (INestedPersist persist in GetFacadingItems())
                await persist.OnPrimaryKeyRequestAsync(pkContainer);
        }

        /// <summary>
        /// Calls the corresponding method for the facaded nestedpersists
        /// </summary>
        /// <param name="pkContainer"></param>
        protected override async Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            foreach (INestedPersist persist in GetFacadingItems())
                await persist.OnPrimaryKeyUpdateAsync(pkContainer);
        }

        /// <summary>
        /// Calls the corresponding method for the facaded nestedpersists
        /// </summary>
        protected override async Task OnIdUpdateAsync()
        {
            foreach (INestedPersist persist in GetFacadingItems())
                await persist.OnIdUpdateAsync();
            // Items update first, then this facade raises its own id update event.
            await base.OnIdUpdateAsync();
        }

        

        /// <summary>
        /// Calls the corresponding method for the facaded nestedpersists
        /// </summary>
        /// <param name="batchSave"></param>
        protected override async Task OnSaveAsync(BatchSave batchSave)
        {
            foreach (INestedPersist persist in GetFacadingItems())
                await persist.OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Calls the corresponding method for the facaded nestedpersists
        /// </summary>
        /// <seealso cref="NestedPersist.SaveAsync"/>
        /// <param name="bSucceeded"></param>
        protected override async Task OnSavedAsync(bool bSucceeded)
        {
            foreach (INestedPersist persist in GetFacadingItems())
                await persist.OnSavedAsync(bSucceeded);
            // Items are told the outcome before the facade's own saved event fires.
            await base.OnSavedAsync(bSucceeded);
        }


        /// <summary>
        /// Returns true if some of the facaded nestedpersists is dirty
        /// </summary>
        public override bool IsDirty
        {
            get
            {
                // Stops at the first dirty item; no items means not dirty.
                foreach (INestedPersist persist in GetFacadingItems())
                {
                    if (persist.IsDirty)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }
}
