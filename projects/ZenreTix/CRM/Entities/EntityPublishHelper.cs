using System;
using System.Threading.Tasks;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.CRM.Rows;

namespace ZenreTix.CRM.Entities
{
	/// <summary>
	/// This class encapsulate the publishing functionality of Scripts, Documents, Spreads, TemplateSets, Classes etc entities..
	/// </summary>
    /// <seealso cref="ZenreTix.CRM.Rows.ITableRowLoadHandler" />
    /// <seealso cref="ZenreTix.Data.INestedPersist" />
    public sealed class EntityPublishHelper : ITableRowLoadHandler, INestedPersist
	{
		/// <summary>
		/// Stays null until OnRowLoad or VerifyLoaded sets it.
		/// </summary>
		private PublishRow _publishRow = null;
		private PublishTableInfo _publishTableInfo;
		private readonly EntityBase _entity;
		private PublishSaveState _currentPublishState = PublishSaveState.Nothing;

		private readonly TableRowBase _mainRow;
		private bool _currentIsPublished = false;
		
		/// <summary>
		/// These defaults give an open window from the earliest to the latest date until a stored
		/// entry supplies its own values.
		/// </summary>
		private DateTime _currentPublishStart = DateTime.MinValue;
		private DateTime _currentPublishEnd = DateTime.MaxValue;
		private DateTime _currentEventDate = DateTime.MinValue;

		/// <summary>
		/// Initializes a new instance of the <see cref="EntityPublishHelper"/> class.
		/// </summary>
		/// <param name="publishTableInfo">The publish table information.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="mainRow">The main row.</param>
		public EntityPublishHelper(PublishTableInfo publishTableInfo, EntityBase entity, TableRowBase mainRow )
		{
			_publishTableInfo = publishTableInfo;
			_mainRow = mainRow;
			_entity = entity;
		}

		/// <summary>
		/// Modifies the query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <returns></returns>
		public static PublishTableInfo ModifyQuery( IdxBase query )
		{
			PublishTableInfo publishTableInfo = TablesInfo.GetPublishTableInfo();
			// The left outer join keeps main records that have no publish entry. The table-number
			// condition stops entries that belong to another table with the same record id from
			// matching.
			query.JoinRestriction.LeftOuterJoin( query.TableInfo.All[ 0 ].Equal( publishTableInfo.RecordId ), publishTableInfo.TableNumber.Equal( S.Parameter( query.TableInfo.Definition.TableNumber ) ) );

			// OnRowLoad reads these joined publish columns from the same reader row.
			query.ReturnFields.Add( publishTableInfo.All );

			return publishTableInfo;
		}

		/// <summary>
		/// Gets or sets a value indicating whether this instance is published.
		/// </summary>
		/// <value>
		/// <c>true</c> if this instance is published; otherwise, <c>false</c>.
		/// </value>
		public bool IsPublished
		{
			get { VerifyLoaded(); return _currentIsPublished; }
			set { VerifyLoaded(); _currentIsPublished = value; }
		}

		/// <summary>
		/// Gets or sets the publish start.
		/// </summary>
		/// <value>
		/// The publish start.
		/// </value>
		public DateTime PublishStart
		{
			get { VerifyLoaded(); return _currentPublishStart; }
			set { VerifyLoaded(); _currentPublishStart = value; }
		}

		/// <summary>
		/// Gets or sets the publish end.
		/// </summary>
		/// <value>
		/// The publish end.
		/// </value>
		public DateTime PublishEnd
		{
			get { VerifyLoaded(); return _currentPublishEnd; }
			set { VerifyLoaded(); _currentPublishEnd = value; }
		}

		/// <summary>
		/// Gets or sets the event date.
		/// </summary>
		/// <value>
		/// The event date.
		/// </value>
		public DateTime EventDate
		{
			get { VerifyLoaded(); return _currentEventDate; }
			set { VerifyLoaded(); _currentEventDate = value; }
		}
		
		/// <summary>
		/// Runs VerifyLoaded first, so GetPublishState always has a row to compare against.
		/// </summary>
		private PublishSaveState SaveState
		{
			get
			{
				VerifyLoaded();
				// The decision is cached only while the entity is saving, so every save phase acts
				// on the same state. OnSaveAsync replaces the row after a delete, and recomputing
				// at that point would give Nothing. Outside a save the state is recomputed on
				// every read.
				if( _currentPublishState == PublishSaveState.Nothing || !IsSaving )
				{
					_currentPublishState = GetPublishState();
				}

				return _currentPublishState;
			}
		}
		#region ITableRowLoadHandler Members
        /// <summary>
        /// Handles the call onRowLoad for a given TableRow/SQL row.
        /// This is a generic mechanism that may be provided in the constructor of several
        /// rows. Typically the handler is provided by a field base object such as
        /// CRM.Entites.BaseEntity in constructor.
        /// </summary>
        /// <param name="reader">The SoDataReader that is located at the current data row.
        /// The reader is already located at the current data row.
        /// The handler itself will ensure to read the current line if it needs it.e</param>
        /// <param name="row">The parent TableRow that gets the onLoad call</param>
        public void OnRowLoad(SoDataReader reader, TableRowBase row)
		{
			_publishRow = PublishRow.CreateNew();
			_publishRow.Load(reader, _publishTableInfo);

			PopulateInternalValues();
		}

		private void PopulateInternalValues()
		{
			// When the join found no entry the row is new, so the record counts as unpublished.
			// The window and event date keep their current values.
			if( _publishRow.IsNew )
			{
				_currentIsPublished = false;
			}
			else
			{
				_currentIsPublished = true;
				_currentPublishStart = _publishRow.PublishFrom;
				_currentPublishEnd = _publishRow.PublishTo;
				_currentEventDate = _publishRow.EventDate;
			}
		}

        /// <summary>
        /// Called by the CRMRow (or any other TableRow) after it's onRowLoad() method has been
        /// completed. 
        /// For instance a handler that handles loading of contact extra title should set this
        /// property when it sees that there is a contact extra title present for this particular
        /// row that it has just loaded.
        /// </summary>
        public void OnRowLoaded()
		{
		}
		#endregion

		#region INestedPersist Members
		bool INestedPersist.IsDirty
		{
			get
			{
				// Reading this property runs VerifyLoaded, so it can trigger a database lookup.
				PublishSaveState currentPublishState = SaveState;
				return currentPublishState != PublishSaveState.Nothing;
			}
		}

		/// <summary>
		/// Indicates whether the rows main entity has changed
		/// </summary>
		public bool IsDirty
		{
			get
			{
				PublishSaveState currentPublishState = SaveState;
				return currentPublishState != PublishSaveState.Nothing;
			}
		}

		async Task INestedPersist.OnPreIdUpdateAsync()
		{
			PublishSaveState currentPublishState = SaveState;
			if( currentPublishState == PublishSaveState.Insert || currentPublishState == PublishSaveState.Update )
			{
				// Convert.ToInt16 throws OverflowException if the table number is outside the
				// Int16 range.
				_publishRow.TableNumber = Convert.ToInt16( _mainRow.TableInfo.Definition.TableNumber );
				int value = ( int )_mainRow[0];
				// Before the main row has its final id, a record id of 0 is stored as -1.
				// OnIdUpdateAsync overwrites it with the real id.
				_publishRow.RecordId = value == 0 ? -1 : value;
				_publishRow.PublishFrom = _currentPublishStart;
				_publishRow.PublishTo = _currentPublishEnd;
				_publishRow.EventDate = _currentEventDate;
				// Every entry written here uses the External publish type.
				_publishRow.PublishType = PublishType.External;
				
				await ((INestedPersist)_publishRow).OnPreIdUpdateAsync();
			}
		}

		async Task INestedPersist.OnIdUpdateAsync()
		{
			PublishSaveState currentPublishState = SaveState;
			if( currentPublishState == PublishSaveState.Insert || currentPublishState == PublishSaveState.Update )
			{
				_publishRow.TableNumber = Convert.ToInt16( _mainRow.TableInfo.Definition.TableNumber );
				_publishRow.RecordId = ( int )_mainRow[0];
				_publishRow.PublishFrom = _currentPublishStart;
				_publishRow.PublishTo = _currentPublishEnd;
				_publishRow.EventDate = _currentEventDate;
				_publishRow.PublishType = PublishType.External;
				
				await ((INestedPersist)_publishRow).OnIdUpdateAsync();
			}
		}

		async Task INestedPersist.OnPrimaryKeyRequestAsync(PKContainer pkContainer)
		{
			PublishSaveState currentPublishState = SaveState;
			// Only a new entry needs a primary key. Updates and deletes already have one.
			if( currentPublishState == PublishSaveState.Insert )
			{
				await ((INestedPersist)_publishRow).OnPrimaryKeyRequestAsync(pkContainer);
			}
		}

		async Task INestedPersist.OnPrimaryKeyUpdateAsync(PKContainer pkContainer)
		{
			PublishSaveState currentPublishState = SaveState;
			if( currentPublishState == PublishSaveState.Insert )
			{
				await ((INestedPersist)_publishRow).OnPrimaryKeyUpdateAsync(pkContainer);
			}
		}

		public enum PublishSaveState { Nothing, Insert, Delete, Update };

		async Task INestedPersist.OnSaveAsync(BatchSave batchSave)
		{
			// Nothing needs no action here. Delete removes the entry right away instead of going
			// through the batch.
			switch( SaveState )
			{
				case PublishSaveState.Insert:
				case PublishSaveState.Update:
				{
					await ((INestedPersist)_publishRow).OnSaveAsync(batchSave);
					break;
				}
				case PublishSaveState.Delete:
					await _publishRow.DeleteAsync();
					// A fresh unsaved row stands in for the deleted one. A later save then yields
					// Nothing unless IsPublished is set to true again, which yields Insert.
					_publishRow = PublishRow.CreateNew();
					break;
			}
		}


		async Task INestedPersist.OnSavedAsync( bool bSucceeded )
		{
			PublishSaveState currentPublishState = SaveState;
			// Delete is left out because that row was already replaced in OnSaveAsync.
			if( currentPublishState == PublishSaveState.Insert || currentPublishState == PublishSaveState.Update )
			{
				await ((INestedPersist)_publishRow).OnSavedAsync(bSucceeded);
			}

			// Clears the cached state so the next save works it out again from current values.
			_currentPublishState = PublishSaveState.Nothing;
		}

		Task INestedPersist.SaveAsync()
		{
			throw new Exception("The method or operation is not implemented.");
		}

		void INestedPersist.SetSaveOwner( INestedPersist saveOwner )
		{
			throw new Exception("The method or operation is not implemented.");
		}

		event ZenreTix.Data.OnIdUpdate INestedPersist.OnElementIdUpdate
		{
			add
			{
				throw new Exception( "The method or operation is not implemented." );
			}
			remove
			{
				throw new Exception( "The method or operation is not implemented." );
			}
		}
		#endregion

		/// <summary>
		/// Gets a value indicating whether this instance is saving.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is saving; otherwise, <c>false</c>.
		/// </value>
		public bool IsSaving
		{
			// Decides whether SaveState may reuse its cached value.
			get { return _entity.IsSaving; }
		}

		/// <summary>
		/// Maps the row and the flag to an action. A new row with the flag set gives Insert. An
		/// existing row with the flag cleared gives Delete. An existing row with a changed start or
		/// end, or a dirty row, gives Update. Every other case gives Nothing.
		/// </summary>
		private PublishSaveState GetPublishState()
		{
			PublishSaveState publishSaveState = PublishSaveState.Nothing;

			if( _publishRow.IsNew )
			{
				if( _currentIsPublished == true )
				{
					publishSaveState = PublishSaveState.Insert;
				}
			}
			else
			{
				if( _currentIsPublished == false )
				{
					publishSaveState = PublishSaveState.Delete;
				}
				else if( _publishRow.PublishFrom != _currentPublishStart || _publishRow.PublishTo != _currentPublishEnd || _publishRow.IsDirty )
				{
					publishSaveState = PublishSaveState.Update;
				}
			}

			return publishSaveState;
		}

		/// <summary>
		/// Loads lazily on first access when OnRowLoad has not run. Afterwards _publishRow is never
		/// null.
		/// </summary>
		private void VerifyLoaded()
		{
			if( _publishRow == null )
			{
				// A main row that is still new has no stored key, so no entry can exist and the
				// lookup is skipped.
				if( !_mainRow.IsNew )
				{
					PublishRow.CustomSearch customSearch = new PublishRow.CustomSearch();
					customSearch.Restriction = customSearch.TableInfo.TableNumber.Equal( S.Parameter( _mainRow.TableInfo.Definition.TableNumber ) ).And( customSearch.TableInfo.RecordId.Equal( _mainRow.InternalPrimaryKeyValue ) );
					PublishRow publishRow = customSearch.ToPublishRow();
					// A deleted entry is treated as absent, so the record loads as unpublished.
					if( !publishRow.IsNew && !publishRow.IsDeleted )
					{
						_publishRow = publishRow;
						_publishTableInfo = customSearch.TableInfo;
					}
				}

				if( _publishRow == null )
				{
					_publishRow = PublishRow.CreateNew();
					// The table info is taken from the row so that it matches the row that was
					// actually used.
					_publishTableInfo = _publishRow.PublishTableInfo;
				}

				PopulateInternalValues();
			}
		}

        /// <summary>
        /// Gets a value indicating whether this instance is deleted.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is deleted; otherwise, <c>false</c>.
        /// </value>
        public bool IsDeleted
        {
            get { return _publishRow.IsDeleted; }
        }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is marked for delete.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is marked for delete; otherwise, <c>false</c>.
		/// </value>
		public bool IsMarkedForDelete
		{
			get { return _publishRow.IsMarkedForDelete; }

			// SOCRMWEB-44573 – Assumption 1: External applications should only be able to publish a script, not un-deleting a deleted publish record
			// HOWEVER, se we have to pass isMarkedForDelete = false into the EntityPublishHelper when we save the Script
			// We cannot make this protected since this is in a different assembly than for example ZenreTix.CRM.Entities.Script
			// We could make a new type of property accessor called "internal protected"/"assembly protected", but that requires changes to
			// the compiler tools, so for now we just use public
			set { _publishRow.IsMarkedForDelete = value; }
		}
	}
}
