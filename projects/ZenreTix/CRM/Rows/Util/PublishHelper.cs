/*
 * Tracks whether a row of another table is published, and between which start and end dates, by
 * joining the publish table onto the row's query. It holds a persisted and a current copy of those
 * three values. Load fills the persisted copy and resets the current copy to it, while the public
 * properties change only the current copy. During a save, each INestedPersist callback recomputes
 * an insert, update, delete or no-op action from the two copies, then either passes it to an inner
 * PublishRow or builds a delete query. OnSavedAsync then reconciles the two copies.
 */
namespace ZenreTix.CRM.Rows.Util
{
	using System;
	using ZenreTix;
	using ZenreTix.CRM.Data;
	using ZenreTix.Data;
	using ZenreTix.Data.Reader;
	using ZenreTix.Data.SQL;
	using ZenreTix.Exceptions;
	using ZenreTix.Util;
	using ZenreTix.Util.Logging;

	/// <summary>
	/// Obsolete with error set to true, so any code that references this type fails to compile.
	/// </summary>
	[Obsolete( "No longer in use", true )]
	public class PublishHelper : INestedPersist
	{
		#region private members

		private PublishTableInfo _publishTableInfo;
		private ZenreTix.Data.SQL.TableInfo _tableInfo;
		private ReturnFieldsCollection _returnFields;
		private JoinRestriction _joinRestriction;
		/// <summary>
		/// Persisted fields mirror the database as last loaded or saved, while current fields hold
		/// pending edits. MinValue and MaxValue mark an open start and an open end.
		/// </summary>
		private bool _persistedIsPublished;
		private bool _currentIsPublished;
		private PublishRow _publishRow = PublishRow.CreateNew();
		private INestedPersist _saveOwner;
		/// <summary>
		/// Stays -1 until SetRowId supplies the owning row's id.
		/// </summary>
		private int _rowId = -1;
		private DateTime _persistedPublishStart = System.DateTime.MinValue;
		private DateTime _persistedPublishEnd = System.DateTime.MaxValue;
		private DateTime _currentPublishStart = System.DateTime.MinValue;
		private DateTime _currentPublishEnd = System.DateTime.MaxValue;

		#endregion

		#region constructors

		internal PublishHelper(IdxBase idx)
			: this(idx.TableInfo)
		{
		}
		internal PublishHelper(TableInfo tableInfo) : this(tableInfo, tableInfo.All)
		{
		}

		internal PublishHelper(TableInfo tableInfo, ReturnFieldsCollection returnFields)
		{
			_publishTableInfo = TablesInfo.GetPublishTableInfo();
			_tableInfo = tableInfo;
			_returnFields = returnFields;
			// Appends the publish table's columns to the caller's collection, so that collection
			// is changed in place.
			_returnFields.Add(_publishTableInfo.All);
			_joinRestriction = new JoinRestriction();
			// Left outer join on the row's first field equal to RecordId, plus a matching table
			// number, so rows without a publish entry still return, with null publish columns.
			_joinRestriction.LeftOuterJoin(_tableInfo.All[0].Equal(_publishTableInfo.RecordId), _publishTableInfo.TableNumber.Equal(S.Parameter(_tableInfo.Definition.TableNumber)));
			((INestedPersist)_publishRow).SetSaveOwner(this);
		}

		/// <summary>
		/// constructor used for the GetRowHelper.
		/// </summary>
		/// <param name="tableInfo"></param>
		/// <param name="returnFields"></param>
		/// <param name="joinRestriction"></param>
		/// <param name="publishTableInfo"></param>
		private PublishHelper(TableInfo tableInfo, ReturnFieldsCollection returnFields, JoinRestriction joinRestriction, PublishTableInfo publishTableInfo)
		{
			_tableInfo = tableInfo;
			_returnFields = returnFields;
			_publishTableInfo = publishTableInfo;
			_joinRestriction = joinRestriction;
			((INestedPersist)_publishRow).SetSaveOwner(this);

		}

		#endregion

		#region helper methods

		/// <summary>
		/// Create a new rows helper.
		/// </summary>
		/// <returns></returns>
		public PublishHelper GetRowHelper()
		{
			// Shares the join and return fields already set up, without appending the publish
			// columns again, but gets its own PublishRow and its own state.
			return new PublishHelper(_tableInfo, _returnFields, _joinRestriction, _publishTableInfo);
		}
		#endregion

		#region public methods

		/// <summary>
		/// Returns the join expression that needs to be included in a CustomSearch for it to be able to
		/// save.
		/// </summary>
		public JoinRestriction JoinRestriction
		{
			get
			{
				return _joinRestriction;
			}
		}

		/// <summary>
		/// Returns the return fields that needs to be included in a CustomSearch for it to be able to
		/// save.
		/// </summary>
		public ReturnFieldsCollection ReturnFields
		{
			get
			{
				return _returnFields;
			}
		}

		/// <summary>
		/// Loads a record from the database and stores it in the current instance of PublishHelper
		/// </summary>
		/// <param name="index">The calling index</param>
		/// <param name="reader">The data reader. (when you say index[2][0].PublishHelper, index[2][0] is the data reader.</param>
		internal void Load(IdxBase index, SoDataReader reader)
		{
			// A null PublishId means the outer join found no publish row, so the item is treated
			// as unpublished with an open date range.
			int ordinal = reader.GetIndexOfField(_publishTableInfo.PublishId);
			if (!reader.IsDBNull(ordinal))
			{
				_publishRow.Load(_publishTableInfo, reader);
				_persistedIsPublished = true;
				_persistedPublishStart = _publishRow.PublishFrom;
				_persistedPublishEnd = _publishRow.PublishTo;
				// A stored end of MinValue is read as no end and widened to MaxValue, so it
				// compares equal to an unedited end.
				if (_persistedPublishEnd == DateTime.MinValue)
				{
					_persistedPublishEnd = DateTime.MaxValue;
				}
			}
			else
			{
				_persistedIsPublished = false;
				_persistedPublishStart = DateTime.MinValue;
				_persistedPublishEnd = DateTime.MaxValue;
			}
			// Discards pending edits by copying the persisted values into the current ones.
			Reset(false);
		}

		/// <summary>
		/// Delete this record
		/// </summary>
		public void Delete()
		{
			if (_publishRow.PublishId != 0)
			{
				_publishRow.Delete();
			}
		}

		/// <summary>
		/// Indicator if the associated row is published.
		/// </summary>
		public bool IsPublished
		{
			get { return _currentIsPublished; }
			set { _currentIsPublished = value; }
		}

		/// <summary>
		/// Date when the associated row is to start being published.
		/// </summary>
		public DateTime PublishStart
		{
			get { return _currentPublishStart; }
			set { _currentPublishStart = value; }
		}

		/// <summary>
		/// Date when the publishation is to end.
		/// </summary>
		public DateTime PublishEnd
		{
			get { return _currentPublishEnd; }
			set { _currentPublishEnd = value; }
		}

		#endregion

		#region private methods

		/// <summary>
		/// Returns what action that should be taken when saving.
		/// </summary>
		/// <returns></returns>
		private PublishSaveState GetPublishState()
		{
			// Persisted false and current true gives Insert; true and false gives Delete; both
			// true with a changed start or end gives Update. Anything else is Nothing, including
			// both false with changed dates. For example, a loaded published row whose end is
			// changed from MaxValue to a date yields Update.
			if (!_persistedIsPublished && _currentIsPublished)
			{
				return PublishSaveState.Insert;
			}
			if (_persistedIsPublished && !_currentIsPublished)
			{
				return PublishSaveState.Delete;
			}
			if (_currentIsPublished && (_persistedPublishStart != _currentPublishStart || _persistedPublishEnd != _currentPublishEnd))
			{
				return PublishSaveState.Update;
			}
			return PublishSaveState.Nothing;
		}

		/// <summary>
		/// "Commits" all data. 
		/// </summary>
		/// <param name="updated"></param>
		private void Reset(bool updated)
		{
			// true commits the current values as persisted after a successful save; false rolls
			// the current values back to the persisted ones.
			if (updated)
			{
				_persistedIsPublished = _currentIsPublished;
				_persistedPublishStart = _currentPublishStart;
				_persistedPublishEnd = _currentPublishEnd;
			}
			else
			{
				_currentIsPublished = _persistedIsPublished;
				_currentPublishStart = _persistedPublishStart;
				_currentPublishEnd = _persistedPublishEnd;
			}
		}

		#endregion

		#region INestedPersist Members

		bool INestedPersist.IsDirty
		{
			get 
			{
				PublishSaveState saveState = GetPublishState();
				// Dirty exactly when a save would take an action.
				return saveState != PublishSaveState.Nothing;
			}
		}

		/// <summary>
		/// Set the row id for the published row when it becomes available.
		/// </summary>
		/// <param name="rowId">The new row id</param>
		internal void SetRowId( int rowId )
		{
			// Must be set before OnPreIdUpdateAsync for an insert to carry the right record id;
			// the value is copied again in OnIdUpdateAsync.
			_rowId = rowId;
		}

		Task INestedPersist.SaveAsync()
		{
			// The helper is saved only through its owner's callbacks, so a direct save always
			// throws.
			throw new ZenreTix.Exceptions.SoNotImplementedException("Save is not permitted on the publish helper");
		}

		async Task INestedPersist.OnPreIdUpdateAsync()
		{
			PublishSaveState saveState = GetPublishState();
			switch (saveState)
			{
				case PublishSaveState.Insert:
					// A new publish entry is tied to this table's number and the row id, with type
					// External. The dates are copied after the switch for Insert and Update alike.
					_publishRow.TableNumber = (short)_tableInfo.Definition.TableNumber;
					_publishRow.RecordId = _rowId;
					_publishRow.PublishType = PublishType.External;
					break;
				case PublishSaveState.Update:
					break;
				case PublishSaveState.Delete:
					// Delete needs a loaded publish row to target, otherwise an exception is
					// thrown. Delete returns here, so the inner row receives no dates and no
					// callback.
					if (_publishRow.PublishId == 0)
					{
						// Can't be unpublished if it wasn't published from before.
						throw new SoException("Unable to unpublish an item when it is not published from before.  Contact sdk@vendor.example", true);
					}
					return;
				default:
					return;
			}
			_publishRow.PublishFrom = _currentPublishStart;
			_publishRow.PublishTo = _currentPublishEnd;
			await ((INestedPersist)_publishRow).OnPreIdUpdateAsync();
		}

		async Task INestedPersist.OnPrimaryKeyRequestAsync(PKContainer pkContainer)
		{
			PublishSaveState s = GetPublishState();
			// Key callbacks reach the inner row only when it will be inserted or updated.
			if (s == PublishSaveState.Insert || s == PublishSaveState.Update)
			{
				await ((INestedPersist)_publishRow).OnPrimaryKeyRequestAsync(pkContainer);
			}
		}

		async Task INestedPersist.OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
		{
			PublishSaveState s = GetPublishState();
			if (s == PublishSaveState.Insert || s == PublishSaveState.Update)
			{
				await ((INestedPersist)_publishRow).OnPrimaryKeyUpdateAsync(pkContainer);
			}
		}

		async Task INestedPersist.OnIdUpdateAsync()
		{
			PublishSaveState saveState = GetPublishState();
			switch (saveState)
			{
				case PublishSaveState.Insert:
					// The record id is copied again, so a row id set after OnPreIdUpdateAsync
					// still reaches the inserted row.
					_publishRow.RecordId = _rowId;
					await ((INestedPersist)_publishRow).OnIdUpdateAsync();
					break;
				case PublishSaveState.Update:
					await ((INestedPersist)_publishRow).OnIdUpdateAsync();
					break;
			}
			// Raised whatever the action, including Nothing.
			if (OnElementIdUpdate != null)
			{
				OnElementIdUpdate(this);
			}
		}

		async Task INestedPersist.OnSaveAsync(BatchSave batchSave)
		{
			Delete deleteQuery;

			PublishSaveState saveState = GetPublishState();
			switch (saveState)
			{
				case PublishSaveState.Insert:
				case PublishSaveState.Update:
					await ((INestedPersist)_publishRow).OnSaveAsync(batchSave);
					break;
				case PublishSaveState.Delete:
					// A delete is built directly against PublishId and added to the batch, rather
					// than going through the inner row.
					deleteQuery = S.NewDelete();
					deleteQuery.SetPrimaryKey(_publishTableInfo.PublishId);
					deleteQuery.SetPrimaryKeyValue(S.Parameter(_publishRow.PublishId));
					batchSave.Add(deleteQuery);
					break;
				default:
					return;
			}
		}

        async Task INestedPersist.OnSavedAsync( bool bSucceeded )
        {
            var saveState = GetPublishState();
            switch (saveState)
            {
                case PublishSaveState.Insert:
                case PublishSaveState.Update:
                    await ((INestedPersist)_publishRow).OnSavedAsync( bSucceeded );
                    // On success the current values become persisted; on failure they revert to
                    // the persisted ones.
                    Reset( bSucceeded );
                    break;
                case PublishSaveState.Delete:
                    if ( bSucceeded )
                    {
                        // After a successful delete, a fresh PublishRow replaces the deleted one
                        // and the current flag is cleared, so Reset(true) records the item as
                        // unpublished. A failed delete restores the published state.
                        _publishRow = PublishRow.CreateNew();
                        _currentIsPublished = false;
                    }
                    Reset( bSucceeded );
                    return;
            }
        }

		void INestedPersist.SetSaveOwner( INestedPersist saveOwner )
		{
			_saveOwner = saveOwner;
		}

        public event OnIdUpdate OnElementIdUpdate;

        public bool IsSaving
        {
            // Reads the owner set through SetSaveOwner, so it throws NullReferenceException if
            // none has been set.
            get { return _saveOwner.IsSaving; }
        }
        #endregion

	    
	    #region Nested classes
		private enum PublishSaveState
		{
			Nothing,
			Insert,
			Delete,
			Update
		}
	    #endregion


	    #region INestedPersist Members


	    public bool IsDeleted
	    {
	        get { throw new Exception("The method or operation is not implemented."); }
	    }

	    public bool IsMarkedForDelete
	    {
	        get { throw new Exception("The method or operation is not implemented."); }
	        set { throw new Exception("The method or operation is not implemented."); }
	    }

	    #endregion
	}

    
}
