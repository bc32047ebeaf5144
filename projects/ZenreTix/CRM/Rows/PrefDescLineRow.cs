using System;
using System.Threading;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;
using Zomp.SyncMethodGenerator;
using ZenreTix;
using ZenreTix.Data;
using ZenreTix.Data.SQL;
using ZenreTix.CRM.Data;
using ZenreTix.Exceptions;
using ZenreTix.Factory;

namespace ZenreTix.CRM.Rows
{
#region class PrefDescLineRow

	///	<summary>
	/// Auto-generated class that represents a row in table PrefDescLine
	/// </summary>
	[ExcludeFromCodeCoverage]
	public partial class PrefDescLineRow : TableRowBase
	{
		#region Fields
		private PrefDescLineTableInfo       _tableInfo;
		// -- persisted field values, these reflect the state in the database itself
		protected int                       _persistedPrefDescLineId;
		protected int                       _persistedPrefDescId                   = 0;
		protected string                    _persistedPrefValue                    = string.Empty;
		protected string                    _persistedPrefShowValue                = string.Empty;
		protected System.DateTime           _persistedRegistered                   = System.DateTime.MinValue;
		protected int                       _persistedRegisteredAssociateId        = 0;
		protected System.DateTime           _persistedUpdated                      = System.DateTime.MinValue;
		protected int                       _persistedUpdatedAssociateId           = 0;
		protected short                     _persistedUpdatedCount                 = 0;
		protected string                    _persistedDescription                  = string.Empty;
		protected short                     _persistedIsBuiltin                    = 0;

		// -- current field values, these are the values what would be saved when calling Save()
		protected int                       _currentPrefDescLineId;
		protected int                       _currentPrefDescId                     =             0;
		protected string                    _currentPrefValue                      = string.Empty;
		protected string                    _currentPrefShowValue                  = string.Empty;
		protected System.DateTime           _currentRegistered                     = System.DateTime.MinValue;
		protected int                       _currentRegisteredAssociateId          =             0;
		protected System.DateTime           _currentUpdated                        = System.DateTime.MinValue;
		protected int                       _currentUpdatedAssociateId             =             0;
		protected short                     _currentUpdatedCount                   =             0;
		protected string                    _currentDescription                    = string.Empty;
		protected short                     _currentIsBuiltin                      =             0;

		/// <summary>
		/// Indexer to get or set the value of a field in this collection
		/// </summary>
		/// <param name="fieldName">The nam of the field ("_" will be ignored)</param>
		/// <returns>The value</returns>
		public override object this[string fieldName]
		{
			get
			{
				// Lookup ignores case and underscores, so "Pref_Value" and "prefvalue" both reach
				// PrefValue.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "prefdesclineid":                  return      PrefDescLineId;
					case "prefdescid":                      return      PrefDescId;
					case "prefvalue":                       return      PrefValue;
					case "prefshowvalue":                   return      PrefShowValue;
					case "registered":                      return      Registered;
					case "registeredassociateid":           return      RegisteredAssociateId;
					case "updated":                         return      Updated;
					case "updatedassociateid":              return      UpdatedAssociateId;
					case "updatedcount":                    return      UpdatedCount;
					case "description":                     return      Description;
					case "isbuiltin":                       return      IsBuiltin;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The key is only ever set through SetPrimaryKey or an index's UpdateRow,
					// never by name.
					case "prefdesclineid":                  throw new SoException("It is not possible assign a value to the primary key.", true);
					// The cast unboxes, so the value must be boxed as exactly this type; for
					// example a boxed long for an int field throws InvalidCastException.
					case "prefdescid":                      PrefDescId                  = (int            )value; break;
					case "prefvalue":                       PrefValue                   = (string         )value; break;
					case "prefshowvalue":                   PrefShowValue               = (string         )value; break;
					case "registered":                      Registered                  = (System.DateTime)value; break;
					case "registeredassociateid":           RegisteredAssociateId       = (int            )value; break;
					case "updated":                         Updated                     = (System.DateTime)value; break;
					case "updatedassociateid":              UpdatedAssociateId          = (int            )value; break;
					// The two short fields must receive a boxed short; a boxed int literal throws
					// here.
					case "updatedcount":                    UpdatedCount                = (short          )value; break;
					case "description":                     Description                 = (string         )value; break;
					case "isbuiltin":                       IsBuiltin                   = (short          )value; break;
					default: throw new ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// Allows setting an initial value for a field in memory.
		/// </summary>
		/// <param name="fieldName">The name of the field.</param>
		/// <param name="value">The value to set the field too.</param>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// Same name matching and casts as the indexer setter, and the primary key is refused
			// here too.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "prefdesclineid":                  throw new SoException("It is not possible assign a value to the primary key.", true);
				case "prefdescid":                      PrefDescId                  = (int            )value; break;
				case "prefvalue":                       PrefValue                   = (string         )value; break;
				case "prefshowvalue":                   PrefShowValue               = (string         )value; break;
				case "registered":                      Registered                  = (System.DateTime)value; break;
				case "registeredassociateid":           RegisteredAssociateId       = (int            )value; break;
				case "updated":                         Updated                     = (System.DateTime)value; break;
				case "updatedassociateid":              UpdatedAssociateId          = (int            )value; break;
				case "updatedcount":                    UpdatedCount                = (short          )value; break;
				case "description":                     Description                 = (string         )value; break;
				case "isbuiltin":                       IsBuiltin                   = (short          )value; break;
				default: throw new ArgumentException("Unknown field: " + fieldName);
			}
		}

		///	<summary>
		/// Returns the persisted value of the specified field
		/// </summary>
		/// <param name="field">The field to get the persisted value from</param>
		/// <returns>The persisted value of the specified field</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// The and binds tighter than the or: a saved row only answers for fields of its own
			// table info instance, while a new row accepts any table info describing the same
			// table. Any other field falls through and yields null.
			if (field.Parent == this.TableInfo && !IsNew || (field.Parent.IsSameTable(this.TableInfo) && IsNew)) switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "prefdesclineid":
					// Without read rights each field reports its type's empty value (0, empty
					// string or DateTime.MinValue), so callers cannot tell a hidden value from a
					// stored zero or empty one.
					return      _sentries.FieldRight(_tableInfo.PrefDescLineId          ).CanDo        (EFieldRight.Read) ? _persistedPrefDescLineId : 0;
				case "prefdescid":
					return      _sentries.FieldRight(_tableInfo.PrefDescId              ).CanDo        (EFieldRight.Read) ?

						_persistedPrefDescId : 0;
				case "prefvalue":
					return (!   _sentries.FieldRight(_tableInfo.PrefValue               ).CanDo        (EFieldRight.Read)) ?string.Empty :   _persistedPrefValue;
				case "prefshowvalue":
					return (!   _sentries.FieldRight(_tableInfo.PrefShowValue           ).CanDo        (EFieldRight.Read)) ?string.Empty :   _persistedPrefShowValue;
				case "registered":
					return      _sentries.FieldRight(_tableInfo.Registered              ).CanDo        (EFieldRight.Read) ? _persistedRegistered : System.DateTime.MinValue;
				case "registeredassociateid":
					return      _sentries.FieldRight(_tableInfo.RegisteredAssociateId   ).CanDo        (EFieldRight.Read) ?

						_persistedRegisteredAssociateId : 0;
				case "updated":
					return      _sentries.FieldRight(_tableInfo.Updated                 ).CanDo        (EFieldRight.Read) ? _persistedUpdated : System.DateTime.MinValue;
				case "updatedassociateid":
					return      _sentries.FieldRight(_tableInfo.UpdatedAssociateId      ).CanDo        (EFieldRight.Read) ?

						_persistedUpdatedAssociateId : 0;
				case "updatedcount":
					return      _sentries.FieldRight(_tableInfo.UpdatedCount            ).CanDo        (EFieldRight.Read) ?

						_persistedUpdatedCount : (short)0;
				case "description":
					return (!   _sentries.FieldRight(_tableInfo.Description             ).CanDo        (EFieldRight.Read)) ?string.Empty :   _persistedDescription;
				case "isbuiltin":
					return      _sentries.FieldRight(_tableInfo.IsBuiltin               ).CanDo        (EFieldRight.Read) ?

						_persistedIsBuiltin : (short)0;
				default: throw new System.ArgumentException("Unknown field: " + field.Name);
			}
			return null;
		}

		///	<summary>
		/// Returns whether the persisted value of the specified field is known.
		/// It may not be known if the row is new or the field was not loaded because of a custom search.
		/// </summary>
		/// <param name="field">The field to check for a known persisted value</param>
		/// <returns>If the persisted value of the specified field is known</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// Same table test as in GetPersistedFieldValue; a field the caller may not read counts
			// as unknown, as does any field of another table.
			if (field.Parent == this.TableInfo && !IsNew || (field.Parent.IsSameTable(this.TableInfo) && IsNew)) switch (field.Name.ToLowerInvariant().Replace("_", ""))
			{
				case "prefdesclineid":
					return      _sentries.FieldRight(_tableInfo.PrefDescLineId          ).CanDo        (EFieldRight.Read);
				case "prefdescid":
					return      _sentries.FieldRight(_tableInfo.PrefDescId              ).CanDo        (EFieldRight.Read);
				case "prefvalue":
					return      _sentries.FieldRight(_tableInfo.PrefValue               ).CanDo        (EFieldRight.Read);
				case "prefshowvalue":
					return      _sentries.FieldRight(_tableInfo.PrefShowValue           ).CanDo        (EFieldRight.Read);
				case "registered":
					return      _sentries.FieldRight(_tableInfo.Registered              ).CanDo        (EFieldRight.Read);
				case "registeredassociateid":
					return      _sentries.FieldRight(_tableInfo.RegisteredAssociateId   ).CanDo        (EFieldRight.Read);
				case "updated":
					return      _sentries.FieldRight(_tableInfo.Updated                 ).CanDo        (EFieldRight.Read);
				case "updatedassociateid":
					return      _sentries.FieldRight(_tableInfo.UpdatedAssociateId      ).CanDo        (EFieldRight.Read);
				case "updatedcount":
					return      _sentries.FieldRight(_tableInfo.UpdatedCount            ).CanDo        (EFieldRight.Read);
				case "description":
					return      _sentries.FieldRight(_tableInfo.Description             ).CanDo        (EFieldRight.Read);
				case "isbuiltin":
					return      _sentries.FieldRight(_tableInfo.IsBuiltin               ).CanDo        (EFieldRight.Read);
			}
			// Fields of another table, and unknown names within this table, report false here
			// instead of throwing.
			return false;
		}
		#endregion


		#region constructors/factories


		/// <summary>
		/// This should never be called. Use the static CreateNew() method on the corresponding table class (e.g. Associate.CreateNew()).	
		/// </summary>
		protected internal PrefDescLineRow(PrefDescLineRowIdxBase idx) : base(idx)
		{
			// An index supplies its own table info; without one the shared PrefDescLine table info
			// is used.
			if (idx != null) _tableInfo = idx.TableInfo; else _tableInfo = TablesInfo.GetPrefDescLineTableInfo();
		}

		/// <summary>
		/// Creates the a new record. This is the preferred way to create new rows.
		/// </summary>
		/// <returns>A TableRowBase instance that represents a new row in the PrefDescLine table</returns>
		public new static PrefDescLineRow CreateNew()
		{
			return (PrefDescLineRow)ClassFactory.Create(typeof(PrefDescLineRow));
		}

		/// <summary>
		/// Gets a PrefDescLineRow from a datareader. The datareader must have been retrieved with the PrefDescLineData.SqlRead method using tableInfo. Don't call this factory
		/// method when you need custom fields - only fields defined in the PrefDescLineTableInfo can be used.
		/// </summary>
		/// <param name="reader">A valid SoDataReader instance retrieved by a SqlSelect with tableInfo</param>
		/// <param name="tableInfo">The tableInfo that was used in the SqlSelect. Will be cast to a PrefDescLineTableInfo</param>
		/// <returns>A TableRowBase instance that represents a record retrieved fromthe database using the supplied SoDataReader</returns>
		public static PrefDescLineRow GetFromReader(SoDataReader reader, PrefDescLineTableInfo tableInfo)
		{
			PrefDescLineRow row = CreateNew();
			// When the key column reads null, as after an outer join with no match, the row stays
			// unloaded and so stays new.
			if (reader[tableInfo.PrefDescLineId] != null) row.Load(reader, tableInfo);
			return row;
		}

		#region Async
		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PrefDescLineRow> GetFromCustomSearchAsync(CustomSearch query, CancellationToken cancellationToken = default)
		{
			return await query.ToPrefDescLineRowAsync(cancellationToken);
		}

		[CreateSyncVersion(OmitNullableDirective = true)]
		public static async Task<PrefDescLineRow> GetFromIdxPrefDescLineIdAsync(int prefDescLineId, CancellationToken cancellationToken = default)
		{
			var idx = new IdxPrefDescLineId(prefDescLineId);
			return await idx.ToPrefDescLineRowAsync(cancellationToken);
		}

		#endregion

		
		#endregion


		///	<summary>
		/// The table info for this row object
		/// </summary>
		public override TableInfo TableInfo														{ get { return _tableInfo; } }
		public PrefDescLineTableInfo PrefDescLineTableInfo										{ get { return _tableInfo; } }

		///	<summary>
		/// Sets the defaults for this row
		/// </summary>
		public override async Task SetDefaultsAsync(DefaulterStrategy strategy, CancellationToken cancellationToken = default)
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}

		/// <summary>
		/// Returns a string representation of this row.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			string	s = "PrefDescLine ";
			if (IsNew)                                                         s += "[New] ";
			if (IsDirty)                                                       s += "[Dirty] ";
			s += "("+ PrefDescLineId .ToString() + ") ";
			// Only non-empty text fields are appended, each followed by ", ", so the text ends in
			// a trailing separator whenever any is present.
			if(_currentPrefValue != string.Empty)                              s += _currentPrefValue.ToString() + ", ";
			if(_currentPrefShowValue != string.Empty)                          s += _currentPrefShowValue.ToString() + ", ";
			if(_currentDescription != string.Empty)                            s += _currentDescription.ToString() + ", ";
			return s;
		}

		protected override Parameter InnerPrimaryKeyValue                                     => S.Parameter(Convert.ToInt32 (_currentPrefDescLineId        )      );
		protected override FieldInfo InnerPrimaryKey                                          => _tableInfo.PrefDescLineId;

		/// <summary>
		/// A row counts as new while its persisted key is zero, so an id of 0 loaded from the
		/// database would also read as new and be inserted again on save.
		/// </summary>
		public override bool IsNew                                                            => _persistedPrefDescLineId == 0;
		public override void SetRowAsNew()
		{                                                                                  
			                                                                               
			 _persistedPrefDescLineId     = 0;                                             
			// The current key of -1 differs from the persisted 0, so a row marked new is always
			// dirty and its fields are all sent on the next save.
			_currentPrefDescLineId        = -1;                                    
		}
		public override bool IsDirty
		{
			get 
			{
				// Every field, key included, is compared, so setting a value back to its persisted
				// value clears the dirty state for that field.
				return   (_currentPrefDescLineId            != _persistedPrefDescLineId          ||
						  _currentPrefDescId                != _persistedPrefDescId              ||              
						  _currentPrefValue                 != _persistedPrefValue               ||              
						  _currentPrefShowValue             != _persistedPrefShowValue           ||              
						  _currentRegistered                != _persistedRegistered              ||              
						  _currentRegisteredAssociateId     != _persistedRegisteredAssociateId   ||              
						  _currentUpdated                   != _persistedUpdated                 ||              
						  _currentUpdatedAssociateId        != _persistedUpdatedAssociateId      ||              
						  _currentUpdatedCount              != _persistedUpdatedCount            ||              
						  _currentDescription               != _persistedDescription             ||              
						  _currentIsBuiltin                 != _persistedIsBuiltin               );              
                                                                                       
			}                                                                          
		}                                                                              
                                                                                       
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argParams = new ArgumentParameterCollection();
				// An insert sends every column, including the current key; an update sends only
				// the fields that changed.
				if (IsNew)
				{
					argParams[_tableInfo.PrefDescLineId     ]      = S.Parameter(_currentPrefDescLineId         );
					argParams[_tableInfo.PrefDescId         ]      = S.Parameter(_currentPrefDescId             );
					argParams[_tableInfo.PrefValue          ]      = S.Parameter(_currentPrefValue              );
					argParams[_tableInfo.PrefShowValue      ]      = S.Parameter(_currentPrefShowValue          );
					argParams[_tableInfo.Registered         ]      = S.Parameter(_currentRegistered             );
					argParams[_tableInfo.RegisteredAssociateId]    = S.Parameter(_currentRegisteredAssociateId  );
					argParams[_tableInfo.Updated            ]      = S.Parameter(_currentUpdated                );
					argParams[_tableInfo.UpdatedAssociateId ]      = S.Parameter(_currentUpdatedAssociateId     );
					// The extra true argument is given only for the two short fields, in both
					// insert and update.
					argParams[_tableInfo.UpdatedCount       ]      = S.Parameter(_currentUpdatedCount        , true);
					argParams[_tableInfo.Description        ]      = S.Parameter(_currentDescription            );
					argParams[_tableInfo.IsBuiltin          ]      = S.Parameter(_currentIsBuiltin           , true);
				}
				else
				{
					// An update is matched on the key, so a changed current key would write to a
					// different record; it is refused instead.
					if (_currentPrefDescLineId != _persistedPrefDescLineId ) throw new SoIllegalOperationException (
							"The persisted and current primary key (e.g. PrefDescLine.PrefDescLineId) should be the same for an SQL UPDATE command!", true);
					if (_currentPrefDescId              != _persistedPrefDescId             ) argParams[_tableInfo.PrefDescId             ] = S.Parameter(_currentPrefDescId);
					if (_currentPrefValue               != _persistedPrefValue              ) argParams[_tableInfo.PrefValue              ] = S.Parameter(_currentPrefValue);
					if (_currentPrefShowValue           != _persistedPrefShowValue          ) argParams[_tableInfo.PrefShowValue          ] = S.Parameter(_currentPrefShowValue);
					if (_currentRegistered              != _persistedRegistered             ) argParams[_tableInfo.Registered             ] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId   != _persistedRegisteredAssociateId  ) argParams[_tableInfo.RegisteredAssociateId  ] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated                 != _persistedUpdated                ) argParams[_tableInfo.Updated                ] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId      != _persistedUpdatedAssociateId     ) argParams[_tableInfo.UpdatedAssociateId     ] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount            != _persistedUpdatedCount           ) argParams[_tableInfo.UpdatedCount           ] = S.Parameter(_currentUpdatedCount        , true);
					if (_currentDescription             != _persistedDescription            ) argParams[_tableInfo.Description            ] = S.Parameter(_currentDescription);
					if (_currentIsBuiltin               != _persistedIsBuiltin              ) argParams[_tableInfo.IsBuiltin              ] = S.Parameter(_currentIsBuiltin           , true);
				}
				// On an update with nothing changed the collection comes back empty.
				return argParams;
			}
		}

        #region public properties

		// prefDescLineId 
		public           virtual int                                                                      PrefDescLineId                                          { get { return _currentPrefDescLineId; } }
		// prefDescId 
		public           virtual int                                                                      PrefDescId                                              
		{
			get { return _currentPrefDescId; }                                                       
			set {
						// The setters only store the value; dirty state is worked out later by
						// comparing against the persisted copy.
						if (_currentPrefDescId != value)
						{
							_currentPrefDescId = value;
						}
					
			}
		}
		// prefValue 
		public           virtual string                                                                   PrefValue                                               
		{
			get { return _currentPrefValue; }                                                        
			set {
						if (_currentPrefValue != value)
						{
							_currentPrefValue = value;
						}
					
			}
		}
		// prefShowValue 
		public           virtual string                                                                   PrefShowValue                                           
		{
			get { return _currentPrefShowValue; }                                                    
			set {
						if (_currentPrefShowValue != value)
						{
							_currentPrefShowValue = value;
						}
					
			}
		}
		// registered 
		public           virtual System.DateTime                                                          Registered                                              
		{
			get { return _currentRegistered; }                                                       
			set {
						if (_currentRegistered != value)
						{
							_currentRegistered = value;
						}
					
			}
		}
		// registeredAssociateId 
		public           virtual int                                                                      RegisteredAssociateId                                   
		{
			get { return _currentRegisteredAssociateId; }                                            
			set {
						if (_currentRegisteredAssociateId != value)
						{
							_currentRegisteredAssociateId = value;
						}
					
			}
		}
		// updated 
		public           virtual System.DateTime                                                          Updated                                                 
		{
			get { return _currentUpdated; }                                                          
			set {
						if (_currentUpdated != value)
						{
							_currentUpdated = value;
						}
					
			}
		}
		// updatedAssociateId 
		public           virtual int                                                                      UpdatedAssociateId                                      
		{
			get { return _currentUpdatedAssociateId; }                                               
			set {
						if (_currentUpdatedAssociateId != value)
						{
							_currentUpdatedAssociateId = value;
						}
					
			}
		}
		// updatedCount 
		public           virtual short                                                                    UpdatedCount                                            
		{
			get { return _currentUpdatedCount; }                                                     
			set {
						if (_currentUpdatedCount != value)
						{
							_currentUpdatedCount = value;
						}
					
			}
		}
		// description 
		public           virtual string                                                                   Description                                             
		{
			get { return _currentDescription; }                                                      
			set {
						if (_currentDescription != value)
						{
							_currentDescription = value;
						}
					
			}
		}
		// isBuiltin 
		public           virtual short                                                                    IsBuiltin                                               
		{
			get { return _currentIsBuiltin; }                                                        
			set {
						if (_currentIsBuiltin != value)
						{
							_currentIsBuiltin = value;
						}
					
			}
		}
		#endregion
		
		#region database framework methods
		/// <summary>
		/// Resets this row's current field values to their persisted (database saved) state.
		/// </summary>
		protected override void Reset()
		{
			// prefDescLineId
			_currentPrefDescLineId                         = _persistedPrefDescLineId;
			// prefDescId
			_currentPrefDescId                             = _persistedPrefDescId;
			// prefValue
			_currentPrefValue                              = _persistedPrefValue;
			// prefShowValue
			_currentPrefShowValue                          = _persistedPrefShowValue;
			// registered
			_currentRegistered                             = _persistedRegistered;
			// registeredAssociateId
			_currentRegisteredAssociateId                  = _persistedRegisteredAssociateId;
			// updated
			_currentUpdated                                = _persistedUpdated;
			// updatedAssociateId
			_currentUpdatedAssociateId                     = _persistedUpdatedAssociateId;
			// updatedCount
			_currentUpdatedCount                           = _persistedUpdatedCount;
			// description
			_currentDescription                            = _persistedDescription;
			// isBuiltin
			_currentIsBuiltin                              = _persistedIsBuiltin;
		}

		/// <summary>
		/// Fills in the current values of this instance based on values from the reader
		/// </summary>
		/// <param name="reader">This parameter specified the SoDataReader to get the fields from.</param>
		/// <param name="tableInfo">The tableInfo instance that was used in the SqlSelect for the corresponding reader</param>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info used for the select replaces the one from construction, so later
			// field lookups match the reader's columns.
			_tableInfo                                     = (PrefDescLineTableInfo)tableInfo;
			// Each column is unboxed straight to its field type, so a DBNull or a differently
			// typed column throws here.
			_persistedPrefDescLineId                       = (int              )reader[_tableInfo.PrefDescLineId       ];
			_persistedPrefDescId                           = (int              )reader[_tableInfo.PrefDescId           ];
			_persistedPrefValue                            = (string           )reader[_tableInfo.PrefValue            ];
			_persistedPrefShowValue                        = (string           )reader[_tableInfo.PrefShowValue        ];
			_persistedRegistered                           = (System.DateTime  )reader[_tableInfo.Registered           ];
			_persistedRegisteredAssociateId                = (int              )reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated                              = (System.DateTime  )reader[_tableInfo.Updated              ];
			_persistedUpdatedAssociateId                   = (int              )reader[_tableInfo.UpdatedAssociateId   ];
			_persistedUpdatedCount                         = (short            )reader[_tableInfo.UpdatedCount         ];
			_persistedDescription                          = (string           )reader[_tableInfo.Description          ];
			_persistedIsBuiltin                            = (short            )reader[_tableInfo.IsBuiltin            ];
			// After loading, current values equal persisted ones, so a freshly loaded row is not
			// dirty.
			Reset();
		}

		/// <summary>
		/// Sets the primary key of this instance to the specified value
		/// </summary>
		/// <param name="primaryKey">The new value of the primary key</param>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentPrefDescLineId        = primaryKey;
		}

		protected override async Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		protected override async Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// The persisted copy is refreshed only when SqlType is zero or an update; other
				// save kinds leave it as it was, so the row still compares as dirty.
				if ((int)SqlType == 0 || SqlType == SqlType.IsUpdate)
				{
					_persistedPrefDescLineId                    = _currentPrefDescLineId;
					_persistedPrefDescId                        = _currentPrefDescId;
					_persistedPrefValue                         = _currentPrefValue;
					_persistedPrefShowValue                     = _currentPrefShowValue;
					_persistedRegistered                        = _currentRegistered;
					_persistedRegisteredAssociateId             = _currentRegisteredAssociateId;
					_persistedUpdated                           = _currentUpdated;
					_persistedUpdatedAssociateId                = _currentUpdatedAssociateId;
					_persistedUpdatedCount                      = _currentUpdatedCount;
					_persistedDescription                       = _currentDescription;
					_persistedIsBuiltin                         = _currentIsBuiltin;
				}
			}
			await base.OnSavedAsync(bSucceeded);
		}
		
		/// <summary>
		/// Attempts to validate all the fields. In order to validate individual
		/// fields we need to create a rowValidator instance using
		/// RowValidator.GetRowValidator(), then it can validate a number of fields.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// Fields are passed by ref, so the validator may replace a current value, which then
			// shows up as a change.
			rowValidator.ValidateField(ref _currentPrefDescLineId         , _tableInfo.PrefDescLineId         ) ;
			rowValidator.ValidateField(ref _currentPrefDescId             , _tableInfo.PrefDescId             ) ;
			rowValidator.ValidateField(ref _currentPrefValue              , _tableInfo.PrefValue              ) ;
			rowValidator.ValidateField(ref _currentPrefShowValue          , _tableInfo.PrefShowValue          ) ;
			rowValidator.ValidateField(ref _currentRegistered             , _tableInfo.Registered             ) ;
			rowValidator.ValidateField(ref _currentRegisteredAssociateId  , _tableInfo.RegisteredAssociateId  ) ;
			rowValidator.ValidateField(ref _currentUpdated                , _tableInfo.Updated                ) ;
			rowValidator.ValidateField(ref _currentUpdatedAssociateId     , _tableInfo.UpdatedAssociateId     ) ;
			rowValidator.ValidateField(ref _currentUpdatedCount           , _tableInfo.UpdatedCount           ) ;
			rowValidator.ValidateField(ref _currentDescription            , _tableInfo.Description            ) ;
			rowValidator.ValidateField(ref _currentIsBuiltin              , _tableInfo.IsBuiltin              ) ;
		}

		#endregion

		#region class PrefDescLineRowIdxBase

		/// <summary>
		/// Index base for PrefDescLine table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract partial class PrefDescLineRowIdxBase : IdxBase<PrefDescLineTableInfo>
		{
			public static implicit operator PrefDescLineRow(PrefDescLineRowIdxBase pThis)
			{
			    return pThis.ToPrefDescLineRow();
			}

			public static implicit operator PrefDescLineRows(PrefDescLineRowIdxBase pThis)
			{
			    return pThis.ToPrefDescLineRows();
			}

			/// <summary>
			/// Default constructor.
			/// </summary>
			protected PrefDescLineRowIdxBase() : base(TablesInfo.GetPrefDescLineTableInfo())
			{
			}

			/// <summary>
			/// Obsolete, Use the inherited TableInfo property instead.
			/// </summary>
			[Obsolete("Use the inherited TableInfo property instead.", false)]
			public PrefDescLineTableInfo PrefDescLineTableInfo { get { return TableInfo; } }

			/// <summary>
			/// Converts this index to a PrefDescLineRow.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			new public async Task<PrefDescLineRow> ToPrefDescLineRowAsync(CancellationToken cancellationToken = default)
			{
				return await ToPrefDescLineRowAsync(null, cancellationToken);
			}

			/// <summary>
			/// Converts this index to a PrefDescLineRow with the specified load handler.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			new public async Task<PrefDescLineRow> ToPrefDescLineRowAsync(ITableRowLoadHandler handler, CancellationToken cancellationToken = default)
			{
				// The row is built with this index so it takes the index's table info before
				// loading.
				var row = (PrefDescLineRow)ClassFactory.Create(typeof(PrefDescLineRow), this);
				await row.RowLoadAsync(handler, cancellationToken);
				return row;
			}

			/// <summary>
			/// Converts this index to a PrefDescLineRows.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			new public async Task<PrefDescLineRows> ToPrefDescLineRowsAsync(CancellationToken cancellationToken = default)
			{
				return await ToPrefDescLineRowsAsync(null, cancellationToken);
			}

			/// <summary>
			/// Converts this index to PrefDescLineRows with the specified tableRowHandlerFactory.
			/// </summary>
			[CreateSyncVersion(OmitNullableDirective = true)]
			new public async Task<PrefDescLineRows> ToPrefDescLineRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, CancellationToken cancellationToken = default)
			{
				var rows = new PrefDescLineRows(this);
				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);
				return rows;
			}
		}
		#endregion

		#region class PrefDescLineRowIdx

		/// <summary>
		/// Index class for PrefDescLine table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public abstract class PrefDescLineRowIdx : PrefDescLineRowIdxBase
		{
			/// <summary>
			/// Constructs PrefDescLineRowIdx.
			/// </summary>
			protected PrefDescLineRowIdx()
			{
			}
		}

		#endregion

		#region class IdxPrefDescLineId

		/// <summary>
		/// Index by PrefDescLineId.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public class IdxPrefDescLineId : PrefDescLineRowIdx
		{
			private int _prefDescLineId;

			/// <summary>
			/// Index by PrefDescLineId.
			/// </summary>
			public IdxPrefDescLineId(
				int prefDescLineId
			)
			{
				_prefDescLineId = prefDescLineId;
			}


			/// <summary>
			/// Updates the primary keys in this row so that when the row is saved, the row returned by ToRow will be changed (you can use this as an early save). Please use this method with caution.
			/// </summary>
			/// <param name="baseRow">The base row to be updated</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				PrefDescLineRow row = (PrefDescLineRow)baseRow;                                 
				// Only the current key is changed; the persisted key stays, so the row keeps its
				// new or saved state.
				row._currentPrefDescLineId = _prefDescLineId;
			}
			
			protected override Restriction InnerRestriction                                               { get { return 
				TableInfo.PrefDescLineId       .Equal        (S.Parameter(   _prefDescLineId           )   )                                                                ;}}
		}
		#endregion
		#region class CustomSearch

		/// <summary>
		/// Custom search for PrefDescLine table.
		/// </summary>
		[ExcludeFromCodeCoverage]
		public sealed class CustomSearch : PrefDescLineRowIdx
		{
			private Restriction _restriction;
			private OrderBy _orderBy;

			/// <summary>
			/// Constructs a CustomSearch where the UpdateRow method is blocked (does nothing, should not be called).
			/// </summary>
			public CustomSearch()
			{
				// A fresh order-by is created up front, so OrderBy is never null, while
				// Restriction starts as null until set or combined.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
		
			// UpdateRow should not be called, so it's overridden to do nothing.
			public override void UpdateRow(TableRowBase row)
			{
			}

			// Restriction InnerRestriction comes from IdxBase, and is publicly accessible
			// through the Restriction property (far below).
			protected override Restriction InnerRestriction                          { get { return _restriction; } }
			public new Restriction Restriction                                       { get { return _restriction; } set { _restriction = value; } }
			// OrderBy InnerOrderBy comes from IdxBase, and is publicly accessible
			// through the OrderBy property (far below).
			protected override OrderBy InnerOrderBy                                  { get { return _orderBy    ; } }
			public OrderBy OrderBy                                                   { get { return _orderBy    ; } }

			/// <summary>
			/// Updates the restriction by ANDing the rightHandSide to it.
			/// </summary>
			/// <param name="rightHandSide">The restriction to and with. Don't use this from the outside, it's a design flaw.</param>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				// The first restriction is taken as is; later ones are ANDed onto everything
				// gathered so far.
				if (_restriction == null)
					_restriction   = rightHandSide;
				else 
					_restriction   = _restriction.And(rightHandSide);
			}

			/// <summary>
			/// Updates the first restriction by ORing the rightHandSide to it.
			/// </summary>
			/// <param name="rightHandSide">The restriction to or with. Don't use this from the outside, it's a design flaw.</param>
			public void RestrictionOr(Restriction rightHandSide)
			{
				// ORing wraps the whole existing restriction, so after a prior AND the result is
				// (a AND b) OR c.
				if (_restriction == null)
					_restriction   = rightHandSide;
				else 
					_restriction   = _restriction.Or(rightHandSide);
			}
		}
		#endregion
	}


#endregion

}
