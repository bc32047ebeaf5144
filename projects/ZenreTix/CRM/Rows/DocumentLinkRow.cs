/*
 * Wraps one row of the DocumentLink table and keeps two copies of every column: the values last
 * loaded or saved, and the values currently being edited. Loading fills the persisted copy and
 * then copies it into the current one. Property setters change only the current copy, after
 * checking field rights and raising change events. A save builds its parameter list from the
 * fields that differ, and once the save succeeds the current values become the new persisted ones.
 * Nested index classes describe which rows to fetch and turn into a loaded row or row collection
 * through implicit conversions.
 */
#pragma warning disable 1591

namespace ZenreTix.CRM.Rows
{
	using System;
	
	using ZenreTix;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Security;
	using ZenreTix.Exceptions;
	using ZenreTix.Factory;
	
	using ZenreTix.CRM.Data;
	
	/// <summary>
	/// Marking the class obsolete with the error flag set makes any reference to the type from
	/// other code a compile error rather than a warning.
	/// </summary>
	[Obsolete("Table DocumentLink is no longer in use", true)]
	/// <summary>DocumentLinkRow is a wrapper around a row from the table DocumentLink.</summary>
	public class DocumentLinkRow : TableRowBase
	{
		#region Member variables (readonly)
		
		/// <summary>
		/// Set in the constructor from the index or the default table description. OnLoad replaces
		/// it with the table description the reader was queried with, so column lookups match that
		/// query.
		/// </summary>
		private DocumentLinkTableInfo _tableInfo;
		
		/// <summary>
		/// The backing events are protected so the setters, and any derived class, can raise them
		/// directly. Outside code subscribes through the public On…Change accessors further down.
		/// </summary>
		protected event OnFieldChange<int> _onDocumentIdChange;
		protected event OnFieldChange<int> _onAppointmentIdChange;
		protected event OnFieldChange<int> _onSaleIdChange;
		protected event OnFieldChange<int> _onPersonIdChange;
		protected event OnFieldChange<int> _onId1Change;
		protected event OnFieldChange<int> _onId2Change;
		protected event OnFieldChange<DateTime> _onRegisteredChange;
		protected event OnFieldChange<int> _onRegisteredAssociateIdChange;
		protected event OnFieldChange<DateTime> _onUpdatedChange;
		protected event OnFieldChange<int> _onUpdatedAssociateIdChange;
		protected event OnFieldChange<short> _onUpdatedCountChange;
		protected event OnFieldChange<int> _onSelectionIdChange;
		#endregion
		
		/// <summary>
		/// Every field name is matched after removing underscores and lowercasing it, so
		/// "Document_Id", "DOCUMENTID" and "documentId" all reach the same case. A name with no
		/// matching case throws SoException.
		/// </summary>
		public override object this[string fieldName]
		{
			// The get path goes through the public properties, so field read rights apply. A
			// caller without read access gets 0 or DateTime.MinValue, not an error.
			get
			{
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					case "documentlinkid": return DocumentLinkId;
					case "documentid": return DocumentId;
					case "appointmentid": return AppointmentId;
					case "saleid": return SaleId;
					case "personid": return PersonId;
					case "id1": return Id1;
					case "id2": return Id2;
					case "registered": return Registered;
					case "registeredassociateid": return RegisteredAssociateId;
					case "updated": return Updated;
					case "updatedassociateid": return UpdatedAssociateId;
					case "updatedcount": return UpdatedCount;
					case "selectionid": return SelectionId;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
			set
			{
				// Each value is unboxed to the column's exact type, so a boxed value of another
				// type throws InvalidCastException. For example, a boxed long passed for
				// "DocumentId" fails even when its number would fit in an int.
				switch (fieldName.Replace("_", "").ToLowerInvariant())
				{
					// The primary key is only set by SetPrimaryKey or an index's UpdateRow, never
					// through the name-based setter.
					case "documentlinkid": throw new SoException("It is not possible assign a value to the primary key.");
					case "documentid": DocumentId = (int)value; break;
					case "appointmentid": AppointmentId = (int)value; break;
					case "saleid": SaleId = (int)value; break;
					case "personid": PersonId = (int)value; break;
					case "id1": Id1 = (int)value; break;
					case "id2": Id2 = (int)value; break;
					case "registered": Registered = (DateTime)value; break;
					case "registeredassociateid": RegisteredAssociateId = (int)value; break;
					case "updated": Updated = (DateTime)value; break;
					case "updatedassociateid": UpdatedAssociateId = (int)value; break;
					case "updatedcount": UpdatedCount = (short)value; break;
					case "selectionid": SelectionId = (int)value; break;
					default: throw new SoException("Unknown field: " + fieldName);
				}
			}
		}
		
		/// <summary>
		/// Returns the last loaded or saved value, not the edited one. A loaded row accepts only
		/// fields whose Parent is this exact table description. A new row accepts any description
		/// of the same table, because it may not share the instance used in a query. A field from
		/// another table returns null.
		/// </summary>
		public override object GetPersistedFieldValue(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					// Unlike the DocumentLinkId property, this path checks the read right on the
					// primary key too. Without the right it reports 0 instead of the stored id.
					case "documentlinkid": return _sentries.FieldRight(_tableInfo.DocumentLinkId).CanDo(EFieldRight.Read) ? _persistedDocumentLinkId : 0;
					case "documentid": return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read) ? _persistedDocumentId : 0;
					case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read) ? _persistedAppointmentId : 0;
					case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read) ? _persistedSaleId : 0;
					case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read) ? _persistedPersonId : 0;
					case "id1": return _sentries.FieldRight(_tableInfo.Id1).CanDo(EFieldRight.Read) ? _persistedId1 : 0;
					case "id2": return _sentries.FieldRight(_tableInfo.Id2).CanDo(EFieldRight.Read) ? _persistedId2 : 0;
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read) ? _persistedRegistered : DateTime.MinValue;
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read) ? _persistedRegisteredAssociateId : 0;
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read) ? _persistedUpdated : DateTime.MinValue;
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read) ? _persistedUpdatedAssociateId : 0;
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read) ? _persistedUpdatedCount : (short)0;
					case "selectionid": return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read) ? _persistedSelectionId : 0;
					// An unknown name inside the right table throws here, whereas
					// IsPersistedFieldValueKnown returns false for the same input.
					default: throw new SoException("Unknown field: " + field.Name);
				}
			else return null;
		}
		
		/// <summary>
		/// Uses the same table test as GetPersistedFieldValue and answers whether that method would
		/// return the real stored value. It answers false when the field is from another table,
		/// when the read right is missing, or when the name matches no column.
		/// </summary>
		public override bool IsPersistedFieldValueKnown(ZenreTix.Data.SQL.FieldInfo field)
		{
			if ((field.Parent == TableInfo && !IsNew) || (field.Parent.IsSameTable(TableInfo) && IsNew))
				switch (field.Name.Replace("_", "").ToLowerInvariant())
				{
					case "documentlinkid": return _sentries.FieldRight(_tableInfo.DocumentLinkId).CanDo(EFieldRight.Read);
					case "documentid": return _sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read);
					case "appointmentid": return _sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read);
					case "saleid": return _sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read);
					case "personid": return _sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read);
					case "id1": return _sentries.FieldRight(_tableInfo.Id1).CanDo(EFieldRight.Read);
					case "id2": return _sentries.FieldRight(_tableInfo.Id2).CanDo(EFieldRight.Read);
					case "registered": return _sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read);
					case "registeredassociateid": return _sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read);
					case "updated": return _sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read);
					case "updatedassociateid": return _sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read);
					case "updatedcount": return _sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read);
					case "selectionid": return _sentries.FieldRight(_tableInfo.SelectionId).CanDo(EFieldRight.Read);
				}
			return false;
		}
		
		#region Member variables (values)
		
		/// <summary>
		/// The persisted set holds the values as last read from or written to the database. A
		/// persisted primary key of 0 is what IsNew treats as "never saved".
		/// </summary>
		protected int _persistedDocumentLinkId = 0;
		protected int _persistedDocumentId = 0;
		protected int _persistedAppointmentId = 0;
		protected int _persistedSaleId = 0;
		protected int _persistedPersonId = 0;
		protected int _persistedId1 = 0;
		protected int _persistedId2 = 0;
		protected DateTime _persistedRegistered = DateTime.MinValue;
		protected int _persistedRegisteredAssociateId = 0;
		protected DateTime _persistedUpdated = DateTime.MinValue;
		protected int _persistedUpdatedAssociateId = 0;
		protected short _persistedUpdatedCount = 0;
		protected int _persistedSelectionId = 0;
		
		/// <summary>
		/// The current set holds the values being edited. IsDirty compares these with the persisted
		/// set one field at a time.
		/// </summary>
		protected int _currentDocumentLinkId = 0;
		protected int _currentDocumentId = 0;
		protected int _currentAppointmentId = 0;
		protected int _currentSaleId = 0;
		protected int _currentPersonId = 0;
		protected int _currentId1 = 0;
		protected int _currentId2 = 0;
		protected DateTime _currentRegistered = DateTime.MinValue;
		protected int _currentRegisteredAssociateId = 0;
		protected DateTime _currentUpdated = DateTime.MinValue;
		protected int _currentUpdatedAssociateId = 0;
		protected short _currentUpdatedCount = 0;
		protected int _currentSelectionId = 0;
		#endregion Member variables (values)
		
		
		/// <summary>
		/// A row built from an index takes that index's table description. Without an index it
		/// falls back to the shared default description for the table.
		/// </summary>
		protected internal DocumentLinkRow(DocumentLinkRowIdxBase idx)
			: base(idx)
		{
			if (idx != null)
				_tableInfo = idx.TableInfo;
			else
				_tableInfo = TablesInfo.GetDocumentLinkTableInfo();
		}

		[Obsolete("Table DocumentLink is no longer in use", true)]
		public static DocumentLinkRow CreateNew()
		{
			// The factory decides the concrete type, so the cast fails if something other than a
			// DocumentLinkRow is registered.
			DocumentLinkRow row = (DocumentLinkRow)ClassFactory.Create(typeof(DocumentLinkRow));
			
			return row;
		}
		
		[Obsolete("Table DocumentLink is no longer in use", true)]
		public static DocumentLinkRow GetFromReader(ZenreTix.Data.SoDataReader reader, DocumentLinkTableInfo tableInfo)
		{
			DocumentLinkRow row = CreateNew();
			
			// A reader whose primary key column yields null leaves the row blank and new, so
			// callers get an empty row rather than an exception.
			if (reader[tableInfo.DocumentLinkId] != null)
				row.Load(reader, tableInfo);
			
			return row;
		}
		
		[Obsolete("Table DocumentLink is no longer in use", true)]
		public static DocumentLinkRow GetFromCustomSearch(DocumentLinkRow.CustomSearch query)
		{
			// Assigning the search to a row variable runs the implicit conversion in
			// DocumentLinkRowIdxBase. That creates a row from the search and loads it through
			// RowLoad.
			DocumentLinkRow row = query;
			
			return row;
		}
		
		[Obsolete("Table DocumentLink is no longer in use", true)]
		public static DocumentLinkRow GetFromIdxDocumentLinkId(int documentLinkId)
		{
			// The conversion runs the restriction DocumentLinkId = documentLinkId and loads the
			// resulting row.
			return new DocumentLinkRow.IdxDocumentLinkId(documentLinkId);
		}
		
		public override TableInfo TableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		/// <summary>
		/// Returns the same object as TableInfo, typed to the table so callers can reach its column
		/// fields without a cast.
		/// </summary>
		public DocumentLinkTableInfo DocumentLinkTableInfo
		{
			get
			{
				return _tableInfo;
			}
		}
		
		public override void SetDefaults()
		{
			RowDefaulter.SetDefaults(this);
		}
		
		/// <summary>
		/// Builds text from the state flags and the current primary key. A row never saved with
		/// DocumentId changed to 5 gives "DocumentLink [New] [Dirty] (0) ", with a trailing space.
		/// </summary>
		public override string ToString()
		{
			string str = "DocumentLink ";
			
			if (IsNew)
				str += "[New] ";
			
			if (IsDirty)
				str += "[Dirty] ";
			
			str += "(" + _currentDocumentLinkId.ToString() + ") ";
			
			return str;
		}
		
		/// <summary>
		/// Uses the current key, not the persisted one, so a key assigned through SetPrimaryKey is
		/// what gets sent.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			get { return S.Parameter(Convert.ToInt32(_currentDocumentLinkId)); }
		}
		
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.DocumentLinkId; }
		}
		
		
		
		
		
		
		/// <summary>
		/// Depends only on the persisted key, so a key assigned through SetPrimaryKey keeps the row
		/// new until OnSaved copies it into the persisted set.
		/// </summary>
		public override bool IsNew
		{
			get { return (_persistedDocumentLinkId == 0); }
		}
		
		/// <summary>
		/// The primary key is part of the comparison, so giving a new row a key through
		/// SetPrimaryKey makes it dirty even if no other field changed.
		/// </summary>
		public override bool IsDirty
		{
			get
			{
				return ((_currentDocumentLinkId != _persistedDocumentLinkId) || (_currentDocumentId != _persistedDocumentId) || (_currentAppointmentId != _persistedAppointmentId) || (_currentSaleId != _persistedSaleId) || (_currentPersonId != _persistedPersonId) || (_currentId1 != _persistedId1) || (_currentId2 != _persistedId2) || (_currentRegistered != _persistedRegistered) || (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) || (_currentUpdated != _persistedUpdated) || (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) || (_currentUpdatedCount != _persistedUpdatedCount) || (_currentSelectionId != _persistedSelectionId));
			}
		}
		
		/// <summary>
		/// Produces the column/value pairs for the SQL command. A new row sends every column,
		/// including the current primary key. A loaded row sends only the columns whose current
		/// value differs from the persisted one.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection argumentParameters = new ArgumentParameterCollection();
				
				if (IsNew)
				{
					// All thirteen columns are listed so an insert writes default values (0 or
					// DateTime.MinValue) for fields the caller never set.
					argumentParameters[_tableInfo.DocumentLinkId] = S.Parameter(_currentDocumentLinkId);
					argumentParameters[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
					argumentParameters[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
					argumentParameters[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
					argumentParameters[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					argumentParameters[_tableInfo.Id1] = S.Parameter(_currentId1);
					argumentParameters[_tableInfo.Id2] = S.Parameter(_currentId2);
					argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					argumentParameters[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
				}
				else
				{
					// An update is keyed on the stored id, so a row whose current key no longer
					// matches it is refused before any pair is built.
					if (_currentDocumentLinkId != _persistedDocumentLinkId) throw new SoIllegalOperationException("The persisted and current primary key (e.g. DocumentLink.DocumentLinkId) should be the same for an SQL UPDATE command!");
					
					// Example: persisted DocumentId 3, current DocumentId 7, every other field
					// unchanged. The collection then holds one pair, DocumentId = 7.
					if (_currentDocumentId != _persistedDocumentId) argumentParameters[_tableInfo.DocumentId] = S.Parameter(_currentDocumentId);
					if (_currentAppointmentId != _persistedAppointmentId) argumentParameters[_tableInfo.AppointmentId] = S.Parameter(_currentAppointmentId);
					if (_currentSaleId != _persistedSaleId) argumentParameters[_tableInfo.SaleId] = S.Parameter(_currentSaleId);
					if (_currentPersonId != _persistedPersonId) argumentParameters[_tableInfo.PersonId] = S.Parameter(_currentPersonId);
					if (_currentId1 != _persistedId1) argumentParameters[_tableInfo.Id1] = S.Parameter(_currentId1);
					if (_currentId2 != _persistedId2) argumentParameters[_tableInfo.Id2] = S.Parameter(_currentId2);
					if (_currentRegistered != _persistedRegistered) argumentParameters[_tableInfo.Registered] = S.Parameter(_currentRegistered);
					if (_currentRegisteredAssociateId != _persistedRegisteredAssociateId) argumentParameters[_tableInfo.RegisteredAssociateId] = S.Parameter(_currentRegisteredAssociateId);
					if (_currentUpdated != _persistedUpdated) argumentParameters[_tableInfo.Updated] = S.Parameter(_currentUpdated);
					if (_currentUpdatedAssociateId != _persistedUpdatedAssociateId) argumentParameters[_tableInfo.UpdatedAssociateId] = S.Parameter(_currentUpdatedAssociateId);
					if (_currentUpdatedCount != _persistedUpdatedCount) argumentParameters[_tableInfo.UpdatedCount] = S.Parameter(_currentUpdatedCount);
					if (_currentSelectionId != _persistedSelectionId) argumentParameters[_tableInfo.SelectionId] = S.Parameter(_currentSelectionId);
				}
				
				return argumentParameters;
			}
		}
		/// <summary>
		/// Read-only, and it returns the current key without any field-right check.
		/// </summary>
		public virtual int DocumentLinkId
		{
			get
			{
				return _currentDocumentLinkId;
			}
		}
		
		public virtual int DocumentId
		{
			get
			{
				// Outside a save, a caller without read access sees 0 instead of the stored value.
				// During a save the check is skipped, so the real value reaches the database.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.DocumentId).CanDo(EFieldRight.Read)) return 0;
				
				return _currentDocumentId;
			}
			set
			{
				// Assigning the value the field already holds does nothing: no right check and no
				// events.
				if (_currentDocumentId != value)
				{
					// The write right is demanded before any handler runs or the field changes.
					_sentries.FieldRight(_tableInfo.DocumentId).DemandRight(EFieldRight.Write);
					// The general handler runs first, then the field-specific one. Both receive
					// the persisted value, the old current value and the new value. The field is
					// assigned last, so handlers that read the row still see the old value.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.DocumentId, _persistedDocumentId, _currentDocumentId, value);
					if (_onDocumentIdChange != null) _onDocumentIdChange(this, _persistedDocumentId, _currentDocumentId, value);
					_currentDocumentId = value;
				}
			}
		}
		
		public virtual int AppointmentId
		{
			get
			{
				// Same read rule as DocumentId: 0 unless the caller may read it or the row is
				// saving.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.AppointmentId).CanDo(EFieldRight.Read)) return 0;
				
				return _currentAppointmentId;
			}
			set
			{
				if (_currentAppointmentId != value)
				{
					// Same order as DocumentId: write right, general handler, field handler, then
					// the assignment.
					_sentries.FieldRight(_tableInfo.AppointmentId).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.AppointmentId, _persistedAppointmentId, _currentAppointmentId, value);
					if (_onAppointmentIdChange != null) _onAppointmentIdChange(this, _persistedAppointmentId, _currentAppointmentId, value);
					_currentAppointmentId = value;
				}
			}
		}
		
		public virtual int SaleId
		{
			get
			{
				// Hidden as 0 when the read right is missing outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.SaleId).CanDo(EFieldRight.Read)) return 0;
				
				return _currentSaleId;
			}
			set
			{
				if (_currentSaleId != value)
				{
					// Change only takes effect after the write right is demanded and both handlers
					// have run.
					_sentries.FieldRight(_tableInfo.SaleId).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.SaleId, _persistedSaleId, _currentSaleId, value);
					if (_onSaleIdChange != null) _onSaleIdChange(this, _persistedSaleId, _currentSaleId, value);
					_currentSaleId = value;
				}
			}
		}
		
		public virtual int PersonId
		{
			get
			{
				// Hidden as 0 when the read right is missing outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.PersonId).CanDo(EFieldRight.Read)) return 0;
				
				return _currentPersonId;
			}
			set
			{
				if (_currentPersonId != value)
				{
					// Write right first, then handlers with the old value still in place, then the
					// assignment.
					_sentries.FieldRight(_tableInfo.PersonId).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.PersonId, _persistedPersonId, _currentPersonId, value);
					if (_onPersonIdChange != null) _onPersonIdChange(this, _persistedPersonId, _currentPersonId, value);
					_currentPersonId = value;
				}
			}
		}
		
		public virtual int Id1
		{
			get
			{
				// Hidden as 0 when the read right is missing outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Id1).CanDo(EFieldRight.Read)) return 0;
				
				return _currentId1;
			}
			set
			{
				if (_currentId1 != value)
				{
					// Write right, then both handlers, then the assignment, as with the other
					// fields.
					_sentries.FieldRight(_tableInfo.Id1).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Id1, _persistedId1, _currentId1, value);
					if (_onId1Change != null) _onId1Change(this, _persistedId1, _currentId1, value);
					_currentId1 = value;
				}
			}
		}
		
		public virtual int Id2
		{
			get
			{
				// Hidden as 0 when the read right is missing outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Id2).CanDo(EFieldRight.Read)) return 0;
				
				return _currentId2;
			}
			set
			{
				if (_currentId2 != value)
				{
					// Write right, then both handlers, then the assignment.
					_sentries.FieldRight(_tableInfo.Id2).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Id2, _persistedId2, _currentId2, value);
					if (_onId2Change != null) _onId2Change(this, _persistedId2, _currentId2, value);
					_currentId2 = value;
				}
			}
		}
		
		public virtual DateTime Registered
		{
			get
			{
				// Without read access outside a save this returns DateTime.MinValue, the same
				// value a never-set date has, so the two cases look alike to the caller.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Registered).CanDo(EFieldRight.Read)) return DateTime.MinValue;
				
				return _currentRegistered;
			}
			set
			{
				if (_currentRegistered != value)
				{
					// Write right, then both handlers receiving DateTime values, then the
					// assignment.
					_sentries.FieldRight(_tableInfo.Registered).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Registered, _persistedRegistered, _currentRegistered, value);
					if (_onRegisteredChange != null) _onRegisteredChange(this, _persistedRegistered, _currentRegistered, value);
					_currentRegistered = value;
				}
			}
		}
		
		public virtual int RegisteredAssociateId
		{
			get
			{
				// Hidden as 0 when the read right is missing outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.RegisteredAssociateId).CanDo(EFieldRight.Read)) return 0;
				
				return _currentRegisteredAssociateId;
			}
			set
			{
				if (_currentRegisteredAssociateId != value)
				{
					// Write right, then both handlers, then the assignment.
					_sentries.FieldRight(_tableInfo.RegisteredAssociateId).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.RegisteredAssociateId, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					if (_onRegisteredAssociateIdChange != null) _onRegisteredAssociateIdChange(this, _persistedRegisteredAssociateId, _currentRegisteredAssociateId, value);
					_currentRegisteredAssociateId = value;
				}
			}
		}
		
		public virtual DateTime Updated
		{
			get
			{
				// Returns DateTime.MinValue instead of the value when the read right is missing
				// outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.Updated).CanDo(EFieldRight.Read)) return DateTime.MinValue;
				
				return _currentUpdated;
			}
			set
			{
				if (_currentUpdated != value)
				{
					// Write right, then both handlers, then the assignment.
					_sentries.FieldRight(_tableInfo.Updated).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.Updated, _persistedUpdated, _currentUpdated, value);
					if (_onUpdatedChange != null) _onUpdatedChange(this, _persistedUpdated, _currentUpdated, value);
					_currentUpdated = value;
				}
			}
		}
		
		public virtual int UpdatedAssociateId
		{
			get
			{
				// Hidden as 0 when the read right is missing outside a save.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedAssociateId).CanDo(EFieldRight.Read)) return 0;
				
				return _currentUpdatedAssociateId;
			}
			set
			{
				if (_currentUpdatedAssociateId != value)
				{
					// Write right, then both handlers, then the assignment.
					_sentries.FieldRight(_tableInfo.UpdatedAssociateId).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedAssociateId, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					if (_onUpdatedAssociateIdChange != null) _onUpdatedAssociateIdChange(this, _persistedUpdatedAssociateId, _currentUpdatedAssociateId, value);
					_currentUpdatedAssociateId = value;
				}
			}
		}
		
		public virtual short UpdatedCount
		{
			get
			{
				// The literal 0 is returned as a short here, so callers always get the column's
				// declared type.
				if (!IsSaving && !_sentries.FieldRight(_tableInfo.UpdatedCount).CanDo(EFieldRight.Read)) return 0;
				
				return _currentUpdatedCount;
			}
			set
			{
				if (_currentUpdatedCount != value)
				{
					// Write right, then both handlers with short values, then the assignment.
					_sentries.FieldRight(_tableInfo.UpdatedCount).DemandRight(EFieldRight.Write);
					if (_onValueChange != null) _onValueChange(this, _tableInfo.UpdatedCount, _persistedUpdatedCount, _currentUpdatedCount, value);
					if (_onUpdatedCountChange != null) _onUpdatedCountChange(this, _persistedUpdatedCount, _currentUpdatedCount, value);
					_currentUpdatedCount = value;
				}
			}
		}
		
		/// <summary>
		/// Reads and writes of this field go through without any field-right check. The change
		/// events are still raised.
		/// </summary>
		public virtual int SelectionId
		{
			get
			{
				return _currentSelectionId;
			}
			set
			{
				if (_currentSelectionId != value)
				{
					// The handler order matches the other setters: general handler, then field
					// handler, then the assignment.
					if (_onValueChange != null) _onValueChange(this, _tableInfo.SelectionId, _persistedSelectionId, _currentSelectionId, value);
					if (_onSelectionIdChange != null) _onSelectionIdChange(this, _persistedSelectionId, _currentSelectionId, value);
					_currentSelectionId = value;
				}
			}
		}
		
		/// <summary>
		/// Custom accessors forward to the protected backing event, so subscribers added here are
		/// the ones the DocumentId setter invokes.
		/// </summary>
		public event OnFieldChange<int> OnDocumentIdChange
		{
			add { _onDocumentIdChange += value; }
			remove { _onDocumentIdChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the AppointmentId setter.
		/// </summary>
		public event OnFieldChange<int> OnAppointmentIdChange
		{
			add { _onAppointmentIdChange += value; }
			remove { _onAppointmentIdChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the SaleId setter.
		/// </summary>
		public event OnFieldChange<int> OnSaleIdChange
		{
			add { _onSaleIdChange += value; }
			remove { _onSaleIdChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the PersonId setter.
		/// </summary>
		public event OnFieldChange<int> OnPersonIdChange
		{
			add { _onPersonIdChange += value; }
			remove { _onPersonIdChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the Id1 setter.
		/// </summary>
		public event OnFieldChange<int> OnId1Change
		{
			add { _onId1Change += value; }
			remove { _onId1Change -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the Id2 setter.
		/// </summary>
		public event OnFieldChange<int> OnId2Change
		{
			add { _onId2Change += value; }
			remove { _onId2Change -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the Registered setter.
		/// </summary>
		public event OnFieldChange<DateTime> OnRegisteredChange
		{
			add { _onRegisteredChange += value; }
			remove { _onRegisteredChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the RegisteredAssociateId setter.
		/// </summary>
		public event OnFieldChange<int> OnRegisteredAssociateIdChange
		{
			add { _onRegisteredAssociateIdChange += value; }
			remove { _onRegisteredAssociateIdChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the Updated setter.
		/// </summary>
		public event OnFieldChange<DateTime> OnUpdatedChange
		{
			add { _onUpdatedChange += value; }
			remove { _onUpdatedChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the UpdatedAssociateId setter.
		/// </summary>
		public event OnFieldChange<int> OnUpdatedAssociateIdChange
		{
			add { _onUpdatedAssociateIdChange += value; }
			remove { _onUpdatedAssociateIdChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the UpdatedCount setter.
		/// </summary>
		public event OnFieldChange<short> OnUpdatedCountChange
		{
			add { _onUpdatedCountChange += value; }
			remove { _onUpdatedCountChange -= value; }
		}
		
		/// <summary>
		/// Forwards to the backing event raised by the SelectionId setter.
		/// </summary>
		public event OnFieldChange<int> OnSelectionIdChange
		{
			add { _onSelectionIdChange += value; }
			remove { _onSelectionIdChange -= value; }
		}
		
		
		/// <summary>
		/// Discards every unsaved edit by copying the persisted set over the current set, which
		/// leaves IsDirty false. The fields are assigned directly, so no rights are checked and no
		/// change events fire.
		/// </summary>
		protected override void Reset()
		{
			_currentDocumentLinkId = _persistedDocumentLinkId;
			_currentDocumentId = _persistedDocumentId;
			_currentAppointmentId = _persistedAppointmentId;
			_currentSaleId = _persistedSaleId;
			_currentPersonId = _persistedPersonId;
			_currentId1 = _persistedId1;
			_currentId2 = _persistedId2;
			_currentRegistered = _persistedRegistered;
			_currentRegisteredAssociateId = _persistedRegisteredAssociateId;
			_currentUpdated = _persistedUpdated;
			_currentUpdatedAssociateId = _persistedUpdatedAssociateId;
			_currentUpdatedCount = _persistedUpdatedCount;
			_currentSelectionId = _persistedSelectionId;
			
		}
		
		/// <summary>
		/// Adopts the reader's table description before reading, so each column is looked up
		/// through the same field objects the query used.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			_tableInfo = (DocumentLinkTableInfo)tableInfo;
			
			// Each value is unboxed to the exact column type. A column that comes back as DBNull
			// or as another numeric type throws InvalidCastException here.
			_persistedDocumentLinkId = (int)reader[_tableInfo.DocumentLinkId];
			_persistedDocumentId = (int)reader[_tableInfo.DocumentId];
			_persistedAppointmentId = (int)reader[_tableInfo.AppointmentId];
			_persistedSaleId = (int)reader[_tableInfo.SaleId];
			_persistedPersonId = (int)reader[_tableInfo.PersonId];
			_persistedId1 = (int)reader[_tableInfo.Id1];
			_persistedId2 = (int)reader[_tableInfo.Id2];
			_persistedRegistered = (DateTime)reader[_tableInfo.Registered];
			_persistedRegisteredAssociateId = (int)reader[_tableInfo.RegisteredAssociateId];
			_persistedUpdated = (DateTime)reader[_tableInfo.Updated];
			_persistedUpdatedAssociateId = (int)reader[_tableInfo.UpdatedAssociateId];
			_persistedUpdatedCount = (short)reader[_tableInfo.UpdatedCount];
			_persistedSelectionId = (int)reader[_tableInfo.SelectionId];
			
			
			// Must follow the reads so the current values start equal to the freshly loaded ones.
			// Without it a loaded row would report itself dirty at once.
			Reset();
		}
		
		/// <summary>
		/// Touches only the current key. IsNew stays true until a successful save copies it into
		/// the persisted key.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentDocumentLinkId = primaryKey;
		}
		
		protected override void OnSave(BatchSave batchSave)
		{
			base.OnSave(batchSave);
		}
		
		/// <summary>
		/// Only a successful insert or update makes the current values the new baseline. After a
		/// failure the edits stay pending and IsDirty remains true.
		/// </summary>
		protected override void OnSaved(bool bSucceeded)
		{
			if (bSucceeded && (SqlType == SqlType.IsInsert || SqlType == SqlType.IsUpdate))
			{
				// Copying the key here is what turns IsNew false after the first successful
				// insert.
				_persistedDocumentLinkId = _currentDocumentLinkId;
				_persistedDocumentId = _currentDocumentId;
				_persistedAppointmentId = _currentAppointmentId;
				_persistedSaleId = _currentSaleId;
				_persistedPersonId = _currentPersonId;
				_persistedId1 = _currentId1;
				_persistedId2 = _currentId2;
				_persistedRegistered = _currentRegistered;
				_persistedRegisteredAssociateId = _currentRegisteredAssociateId;
				_persistedUpdated = _currentUpdated;
				_persistedUpdatedAssociateId = _currentUpdatedAssociateId;
				_persistedUpdatedCount = _currentUpdatedCount;
				_persistedSelectionId = _currentSelectionId;
				
			}
			
			// Runs after the copy, so base-class logic observes the row already in its saved
			// state.
			base.OnSaved(bSucceeded);
		}
		
		/// <summary>
		/// Each current field is passed by reference together with its column description, so the
		/// validator can adjust stored values in place without going through the setters, rights or
		/// events.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			rowValidator.ValidateField(ref _currentDocumentLinkId, _tableInfo.DocumentLinkId);
			rowValidator.ValidateField(ref _currentDocumentId, _tableInfo.DocumentId);
			rowValidator.ValidateField(ref _currentAppointmentId, _tableInfo.AppointmentId);
			rowValidator.ValidateField(ref _currentSaleId, _tableInfo.SaleId);
			rowValidator.ValidateField(ref _currentPersonId, _tableInfo.PersonId);
			rowValidator.ValidateField(ref _currentId1, _tableInfo.Id1);
			rowValidator.ValidateField(ref _currentId2, _tableInfo.Id2);
			rowValidator.ValidateField(ref _currentRegistered, _tableInfo.Registered);
			rowValidator.ValidateField(ref _currentRegisteredAssociateId, _tableInfo.RegisteredAssociateId);
			rowValidator.ValidateField(ref _currentUpdated, _tableInfo.Updated);
			rowValidator.ValidateField(ref _currentUpdatedAssociateId, _tableInfo.UpdatedAssociateId);
			rowValidator.ValidateField(ref _currentUpdatedCount, _tableInfo.UpdatedCount);
			rowValidator.ValidateField(ref _currentSelectionId, _tableInfo.SelectionId);
		}
		
		/// <summary>
		/// Base for every way of selecting DocumentLink rows. It binds the selection to the default
		/// table description and offers conversions to a single loaded row or a row collection.
		/// </summary>
		public abstract class DocumentLinkRowIdxBase : IdxBase<DocumentLinkTableInfo>
		{
			protected DocumentLinkRowIdxBase() : base(TablesInfo.GetDocumentLinkTableInfo()) { }
			
			[Obsolete("Use the inherited TableInfo property instead.")]
			public DocumentLinkTableInfo DocumentLinkTableInfo
			{
				get { return TableInfo; }
			}
			
			
			public DocumentLinkRow ToDocumentLinkRow()
			{
				return this.ToDocumentLinkRow(null);
			}
			
			/// <summary>
			/// The index itself goes to the factory as the constructor argument, so the new row
			/// takes its table description from this index. RowLoad then fills it, passing the
			/// optional handler along.
			/// </summary>
			public DocumentLinkRow ToDocumentLinkRow(ITableRowLoadHandler handler)
			{
				DocumentLinkRow row = (DocumentLinkRow)ClassFactory.Create(typeof(DocumentLinkRow), new object[] { this });
				
				row.RowLoad(handler);
				
				return row;
			}
			
			/// <summary>
			/// This conversion is what lets an index be assigned straight to a DocumentLinkRow
			/// variable, loading the row as a side effect.
			/// </summary>
			public static implicit operator DocumentLinkRow(DocumentLinkRowIdxBase pThis)
			{
				return pThis.ToDocumentLinkRow();
			}
			
			public DocumentLinkRows ToDocumentLinkRows()
			{
				return this.ToDocumentLinkRows(null);
			}
			
			public DocumentLinkRows ToDocumentLinkRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				// Builds the collection from this index and the optional handler factory. Any
				// loading is left to the collection.
				DocumentLinkRows rows = (DocumentLinkRows)ClassFactory.Create(typeof(DocumentLinkRows), new object[] { this, tableRowHandlerFactory });
				
				return rows;
			}
			
			public static implicit operator DocumentLinkRows(DocumentLinkRowIdxBase pThis)
			{
				return pThis.ToDocumentLinkRows();
			}
		}
		
		/// <summary>
		/// Common base for the concrete index classes below.
		/// </summary>
		public abstract class DocumentLinkRowIdx : DocumentLinkRowIdxBase { }
		
		[Obsolete("This table is no longer in use!", true)]
		public class IdxDocumentLinkId : DocumentLinkRowIdx
		{
			/// <summary>
			/// The key value the restriction searches for and the value UpdateRow writes into a
			/// row.
			/// </summary>
			private int _documentLinkId;
			
			[Obsolete("This table is no longer in use!", true)]
			public IdxDocumentLinkId(int documentLinkId)
			{
				_documentLinkId = documentLinkId;
			}
			
			/// <summary>
			/// Writes the searched key straight into the row's current key field. Being nested in
			/// DocumentLinkRow gives it access to the protected field without going through a
			/// setter.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
				DocumentLinkRow typedRow = (DocumentLinkRow)row;
				
				typedRow._currentDocumentLinkId = _documentLinkId;
			}
			
			protected override Restriction InnerRestriction
			{
				get
				{
					// Selects rows whose DocumentLinkId equals the stored key, sent as a parameter
					// rather than as literal SQL text.
					return TableInfo.DocumentLinkId.Equal(S.Parameter(_documentLinkId));
				}
			}
		}
		
		[Obsolete("This table is no longer in use!", true)]
		public sealed class CustomSearch : DocumentLinkRowIdx
		{
			/// <summary>
			/// Starts as null. The first call to RestrictionAnd or RestrictionOr sets it, later
			/// calls extend it, and the Restriction setter replaces it.
			/// </summary>
			private Restriction _restriction;
			private OrderBy _orderBy;

			[Obsolete("This table is no longer in use!", true)]
			public CustomSearch()
			{
				// The ordering object is created once and exposed through the read-only OrderBy
				// property, so callers add sort terms to it in place.
				_orderBy = PrivateSelect.CreateOrderBy();
			}
			
			
			/// <summary>
			/// Left empty because a free-form search has no single key value to copy into a row.
			/// </summary>
			public override void UpdateRow(TableRowBase row)
			{
			}
			
			protected override Restriction InnerRestriction
			{
				get { return _restriction; }
			}
			
			protected override OrderBy InnerOrderBy
			{
				get { return _orderBy; }
			}
			
			public Restriction Restriction
			{
				get { return _restriction; }
				set { _restriction = value; }
			}
			
			public OrderBy OrderBy
			{
				get { return _orderBy; }
			}
			
			/// <summary>
			/// With no restriction yet, the given one is adopted as is. Example: RestrictionAnd(a),
			/// then RestrictionAnd(b), gives a.And(b).
			/// </summary>
			public void RestrictionAnd(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.And(rightHandSide);
			}
			
			/// <summary>
			/// Combines with whatever has been built so far, in call order. After
			/// RestrictionAnd(a), RestrictionAnd(b), then RestrictionOr(c), the result is
			/// (a.And(b)).Or(c).
			/// </summary>
			public void RestrictionOr(Restriction rightHandSide)
			{
				if (_restriction == null)
					_restriction = rightHandSide;
				else
					_restriction = _restriction.Or(rightHandSide);
			}
		}

		
	}
}
#pragma warning restore 1591
