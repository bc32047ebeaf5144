using System;
using ZenreTix.Data.SQL;
using System.Threading.Tasks;
using ZenreTix.Diagnostics;

namespace ZenreTix.Data
{
    /// <summary>
    /// The idea with NestedPersist is to be used in subclasses in order to interact with the nested operation methods of Persist.
    /// This will enable common Persist functionality for elements that are not Persist themselves.
    /// <para>See ContactRow.ContactOrgRow and ContactRow.FileRow</para>
    /// Redirects the methodcalls in implementations of nested persist to the saveowner.
    /// If theres no saveowner then the the methodcall will be envoked on oneself.
    /// </summary>
    public abstract partial class NestedPersist : INestedPersist
    {
        /// <summary>
        /// SaveOwner for this instance.
        /// </summary>
        protected INestedPersist _saveOwner;

        /// <summary>
        /// If IsSaving this Object is processing a Save.
        /// </summary>
        protected bool _isSaving;

        /// <summary>
        /// Sets the Implementer of INestedPersist. If called the implementer(this) will forward all calls via the setted INestedPersist
        /// instance. If saveOwner is null then OnPrimaryKeyRequest etc wont be called.
        /// If saveowner is not set the owner is the object implementing NestedPersist
        /// This should only be called once since calling again may upset the current SaveOwners calls flows.
        /// </summary>
        public virtual void SetSaveOwner(INestedPersist saveOwner)
        {
            // A null owner makes this instance run the full save sequence itself.
            this._saveOwner = saveOwner;
        }

        /// <summary>
        /// Call this from your save method.
        /// Will recieve a primary key if they are needed.
        /// Calls OnPrimaryKeyRequest, OnPrimaryKeyUpdate, OnIdUpdate, OnSave and OnSaved
        /// </summary>
        [Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
        public virtual async Task SaveAsync()
        {
            try
            {
                // Set before forwarding, so this object reports saving while its owner runs the
                // save.
                _isSaving = true;
                if (this._saveOwner != null)
                {
                    // The owner drives the whole sequence, including this object's hooks, so
                    // nothing else runs here.
                    await this._saveOwner.SaveAsync();
                    return;
                }
                // The order is fixed: keys are requested, filled in one batch call, handed back,
                // then ids update, before any SQL is built.
                await OnPreIdUpdateAsync();
                PKContainer pkrequest = new PKContainer();
                await OnPrimaryKeyRequestAsync(pkrequest);
                // All keys requested by every participant are allocated together.
                await Sequence.GetNextBatchAsync(pkrequest);
                await OnPrimaryKeyUpdateAsync(pkrequest);
                await OnIdUpdateAsync();

                BatchSave batchSave = new BatchSave();
                await OnSaveAsync(batchSave);

                // Nothing to write skips the database but still reports success.
                if (batchSave.Count > 0)
                {
                    SoConnection connection = ConnectionFactory.GetConnection();
                    // The connection opens synchronously even though the execute is async.
                    connection.Open();
                    SoCommand command = connection.CreateCommand();
                    command.SqlCommand = batchSave;
                    try
                    {
                        // execute batch
                        await command.ExecuteNonQueryAsync().ConfigureAwait(false);
                    }
                    catch (Exception e)
                    {
                        SoLogger.LogError<NestedPersist>(e, "Save {batchSave}", batchSave);
                        // Failure is reported to the hooks before the wrapping exception is
                        // thrown.
                        await OnSavedAsync(false);
                        throw new ZenreTix.Exceptions.SoException("Failed to save!", e); //throws one extra upwards
                    }
                    finally
                    {
                        // Closed on both success and failure.
                        connection.Close();
                    }
                }
                // Runs only when the batch succeeded or was empty.
                await OnSavedAsync(true);
            }
            finally
            {
                // Reset even when the owner's save or the batch throws.
                _isSaving = false;
            }
        }

        #region INestedPersist Members

        /// <summary>
        /// Delgate that will be triggered when Id can be created by ZenreTix.Data
        /// </summary>
        public event OnSaved OnElementSaved;

        /// <summary>
        /// Delgate that will be triggered whn the ID property has been changed.
        /// </summary>
        public event OnIdUpdate OnElementIdUpdate;

        /// <summary>
        /// Called by ZenreTix.Data before the function OnPrimaryKeyUpdate
        /// </summary>
        /// <remarks>Calls are forwarded to SaveOwner if SetSaveOwner is called.</remarks>
        async Task INestedPersist.OnPreIdUpdateAsync()
        {
            // Explicit interface members let an owner call these protected hooks from outside.
            await OnPreIdUpdateAsync();
        }

        /// <summary>
        /// Called by ZenreTix.Data to inform that your object will need a primary key in the save operation
        /// </summary>
        /// <param name="pkContainer"></param>
        async Task INestedPersist.OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            await OnPrimaryKeyRequestAsync(pkContainer);
        }
        /// <summary>
        /// Called by ZenreTix.Data when the savling operation has a primary key ready and awaiting values.
        /// </summary>
        /// <param name="pkContainer"></param>
        async Task INestedPersist.OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            await OnPrimaryKeyUpdateAsync(pkContainer);
        }

        /// <summary>
        /// Called by ZenreTix.Data durring a save when the id can be created.
        /// </summary>
        async Task INestedPersist.OnIdUpdateAsync()
        {
            await OnIdUpdateAsync();
        }

        /// <summary>
        /// Called by ZenreTix.Data durring a saving operation when also primary keys should be created on your object.
        /// </summary>
        /// <param name="batchSave"></param>
        async Task INestedPersist.OnSaveAsync(BatchSave batchSave)
        {
            await OnSaveAsync(batchSave);
        }

        /// <summary>
        /// Called by ZenreTix.Data after a save operation is finnish and successful
        /// </summary>
        /// <seealso cref="SaveAsync"/>
        /// <param name="bSucceeded"></param>
        async Task INestedPersist.OnSavedAsync(bool bSucceeded)
        {
            await OnSavedAsync(bSucceeded);
        }
        #endregion


        #region Overridables

        // Sync hooks that the sync Save() calls; unless overridden they run the async hooks.
        protected virtual void OnPreIdUpdate() => OnPreIdUpdateAsync().GetAwaiter().GetResult();
        protected virtual void OnPrimaryKeyRequest(PKContainer pkContainer) => OnPrimaryKeyRequestAsync(pkContainer).GetAwaiter().GetResult();
        protected virtual void OnPrimaryKeyUpdate(PKContainer pkContainer) => OnPrimaryKeyUpdateAsync(pkContainer).GetAwaiter().GetResult();
        protected virtual void OnIdUpdate() => OnIdUpdateAsync().GetAwaiter().GetResult();
        protected virtual void OnSave(BatchSave batchSave) => OnSaveAsync(batchSave).GetAwaiter().GetResult();
        protected virtual void OnSaved(bool bSucceeded) => OnSavedAsync(bSucceeded).GetAwaiter().GetResult();

        /// <summary>
        /// Called by ZenreTix.Data before the function OnPrimaryKeyUpdate
        /// </summary>
        /// <remarks>
        /// Calls are forwarded to SaveOwner if SetSaveOwner is called.
        /// Overridden methods should call their base implementation.
        /// </remarks>
        protected virtual Task OnPreIdUpdateAsync()
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called by ZenreTix.Data to inform that your object will need a primary key in the save operation
        /// </summary>
        /// <param name="pkContainer"></param>
        protected virtual Task OnPrimaryKeyRequestAsync(PKContainer pkContainer)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called by ZenreTix.Data when the savling operation has a primary key ready and awaiting values.
        /// </summary>
        /// <param name="pkContainer"></param>
        protected virtual Task OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called by ZenreTix.Data durring a save when the id can be created.
        /// </summary>
        protected virtual Task OnIdUpdateAsync()
        {
            // Raises the id update event; overrides must call the base to keep it.
            OnElementIdUpdate?.Invoke(this);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called by ZenreTix.Data durring a saving operation when also primary keys should be created on your object.
        /// </summary>
        /// <remarks>Implementation should call BatchSave.AddInsert and or BatchSave.AddUpdate here.</remarks>
        /// <param name="batchSave"></param>
        protected virtual Task OnSaveAsync(BatchSave batchSave)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Called by ZenreTix.Data after a save operation is finish and successful
        /// </summary>
        /// <seealso cref="SaveAsync"/>
        /// <param name="bSucceeded"></param>
        protected virtual Task OnSavedAsync(bool bSucceeded)
        {
            // Raises the saved event with the outcome; overrides must call the base to keep it.
            OnElementSaved?.Invoke(this, bSucceeded);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Make sure you set IsSaving to false in props
        /// </summary>
        public virtual bool IsSaving
        {
            get
            {
                // A forwarded object reports its owner's state rather than its own flag.
                if (this._saveOwner != null)
                    return this._saveOwner.IsSaving;
                return this._isSaving;
            }
        }

        /// <summary>
        /// Tells if this class is dirty, eg if it had changed since last time it was saved.
        /// </summary>
        /// <see cref="ZenreTix.Data.NestedPersist.IsSaving"/>
        public abstract bool IsDirty { get; }

        /// <summary>
        /// Indicates if this row has been marked for delete
        /// </summary>
        public virtual bool IsMarkedForDelete
        {
            //backward compatibility
            get { throw new Exception("The method or operation is not implemented."); }
            // Both accessors throw unless a subclass overrides them.
            set { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Indicates if this row has been deleted
        /// </summary>
        public abstract bool IsDeleted { get; }

        #endregion
    }
}
