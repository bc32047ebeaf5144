namespace ZenreTix.CRM.Rows
{
	using System;
	using ZenreTix;
	using ZenreTix.Exceptions;
	using ZenreTix.Data;
	using ZenreTix.Data.SQL;
	using ZenreTix.CRM.Data;


	/// <summary>
	/// This class represents a row in the SQL table 'UDProjectLarge'.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public partial class UDProjectLargeRow : TableRowBase
	{
		private UDProjectLargeTableInfo _tableInfo;


		/// <summary>
		/// Protected field for the backing of the UdprojectLargeId property.
		/// </summary>
		protected int _persistedUdprojectLargeId = 0;
		/// <summary>
		/// Protected field for the backing of the UdprojectLargeId property.
		/// </summary>
		protected int _currentUdprojectLargeId = -1;


		/// <summary>
		/// This property provides a way to set or get the value of a certain
		/// database row column in this UDProjectLarge. The fieldName parameter
		/// must be the name of a database column in the UDProjectLarge.
		/// </summary>
		public override object this[string fieldName]
		{
			get
			{
				// Field names are matched case-insensitively with underscores removed, so
				// "UDProjectLarge_Id" style spellings still resolve. A name matching no column
				// throws instead of returning null.
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					case "udprojectlargeid": return this.UdprojectLargeId;
					case "string41": return this.String41;
					case "string42": return this.String42;
					case "string43": return this.String43;
					case "string44": return this.String44;
					case "string45": return this.String45;
					case "string46": return this.String46;
					case "string47": return this.String47;
					case "string48": return this.String48;
					case "string49": return this.String49;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
			set
			{
				switch (fieldName.ToLowerInvariant().Replace("_", ""))
				{
					// The primary key is read-only through the indexer. It is only set by
					// SetPrimaryKey, by an identity search's UpdateRow, or by loading.
					case "udprojectlargeid": throw new SoException("It is not possible assign a value to the primary key.", true);
					// The cast throws InvalidCastException for a non-string value. A null value
					// casts and is stored as null, which then differs from the empty-string
					// persisted value and marks the row dirty.
					case "string41": this.String41 = (string) value; break;
					case "string42": this.String42 = (string) value; break;
					case "string43": this.String43 = (string) value; break;
					case "string44": this.String44 = (string) value; break;
					case "string45": this.String45 = (string) value; break;
					case "string46": this.String46 = (string) value; break;
					case "string47": this.String47 = (string) value; break;
					case "string48": this.String48 = (string) value; break;
					case "string49": this.String49 = (string) value; break;
					default: throw new System.ArgumentException("Unknown field: " + fieldName);
				}
			}
		}

		/// <summary>
		/// This method can be overridden to provide a way to set the value of a certain
		/// database row column in this UDProjectLarge.
		/// <para>
		/// The fieldName parameter must be the name of a database column in the
		/// UDProjectLarge.
		/// </para>
		/// </summary>
		protected override void InternalSetValue(string fieldName, object value)
		{
			// This mirrors the indexer setter, so both routes go through the property setters and
			// their write-right checks.
			switch (fieldName.ToLowerInvariant().Replace("_", ""))
			{
				case "udprojectlargeid": throw new SoException("It is not possible assign a value to the primary key.", true);
				case "string41": this.String41 = (string) value; break;
				case "string42": this.String42 = (string) value; break;
				case "string43": this.String43 = (string) value; break;
				case "string44": this.String44 = (string) value; break;
				case "string45": this.String45 = (string) value; break;
				case "string46": this.String46 = (string) value; break;
				case "string47": this.String47 = (string) value; break;
				case "string48": this.String48 = (string) value; break;
				case "string49": this.String49 = (string) value; break;
				default: throw new System.ArgumentException("Unknown field: " + fieldName);
			}
		}


		/// <summary>
		/// Will get persisted field value.
		/// </summary>
		/// <param name="field">The field to get persisted value from.</param>
		/// <returns>The persisted field value.</returns>
		public override object GetPersistedFieldValue(FieldInfo field)
		{
			// A loaded row answers only for fields of its own TableInfo instance. A new row
			// accepts any FieldInfo that IsSameTable judges to be this table. Any other field gets
			// null rather than an exception.
			if (field.Parent == this.TableInfo && !this.IsNew ||
				field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					// Without read rights this returns a blank value (0 or empty string) rather
					// than throwing, so callers cannot tell "no right" from "empty".
					case "udprojectlargeid": return _sentries.FieldRight(_tableInfo.UdprojectLargeId).CanDo(EFieldRight.Read) ? _persistedUdprojectLargeId : 0;
					case "string41": return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read) ? _persistedString41 : string.Empty;
					case "string42": return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read) ? _persistedString42 : string.Empty;
					case "string43": return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read) ? _persistedString43 : string.Empty;
					case "string44": return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read) ? _persistedString44 : string.Empty;
					case "string45": return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read) ? _persistedString45 : string.Empty;
					case "string46": return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read) ? _persistedString46 : string.Empty;
					case "string47": return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read) ? _persistedString47 : string.Empty;
					case "string48": return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read) ? _persistedString48 : string.Empty;
					case "string49": return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read) ? _persistedString49 : string.Empty;
					default: throw new System.ArgumentException("Unknown field: " + field.Name);
				}
			}

			return null;
		}

		/// <summary>
		/// Checks whether the persisted field value for the specified field is known.
		/// </summary>
		/// <param name="field">The field to check for persisted field value.</param>
		/// <returns>True if the persisted field value is known, false otherwise.</returns>
		public override bool IsPersistedFieldValueKnown(FieldInfo field)
		{
			// This uses the same table test as GetPersistedFieldValue. Unknown names fall through
			// to false here instead of throwing.
			if (field.Parent == this.TableInfo && !this.IsNew ||
				field.Parent.IsSameTable(this.TableInfo) && this.IsNew)
			{
				switch (field.Name.ToLowerInvariant().Replace("_", ""))
				{
					case "udprojectlargeid": return _sentries.FieldRight(_tableInfo.UdprojectLargeId).CanDo(EFieldRight.Read);
					case "string41": return _sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read);
					case "string42": return _sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read);
					case "string43": return _sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read);
					case "string44": return _sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read);
					case "string45": return _sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read);
					case "string46": return _sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read);
					case "string47": return _sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read);
					case "string48": return _sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read);
					case "string49": return _sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read);
				}
			}

			return false;
		}


		/// <summary>
		/// Protected field for the backing of the String41 property.
		/// </summary>
		protected string _persistedString41 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String42 property.
		/// </summary>
		protected string _persistedString42 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String43 property.
		/// </summary>
		protected string _persistedString43 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String44 property.
		/// </summary>
		protected string _persistedString44 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String45 property.
		/// </summary>
		protected string _persistedString45 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String46 property.
		/// </summary>
		protected string _persistedString46 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String47 property.
		/// </summary>
		protected string _persistedString47 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String48 property.
		/// </summary>
		protected string _persistedString48 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String49 property.
		/// </summary>
		protected string _persistedString49 = string.Empty;

		/// <summary>
		/// Protected field for the backing of the String41 property.
		/// </summary>
		protected string _currentString41 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String42 property.
		/// </summary>
		protected string _currentString42 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String43 property.
		/// </summary>
		protected string _currentString43 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String44 property.
		/// </summary>
		protected string _currentString44 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String45 property.
		/// </summary>
		protected string _currentString45 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String46 property.
		/// </summary>
		protected string _currentString46 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String47 property.
		/// </summary>
		protected string _currentString47 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String48 property.
		/// </summary>
		protected string _currentString48 = string.Empty;
		/// <summary>
		/// Protected field for the backing of the String49 property.
		/// </summary>
		protected string _currentString49 = string.Empty;

		/// <summary>
		/// Constructs an instance of this class.
		/// </summary>
		protected internal UDProjectLargeRow(UDProjectLargeRowIdxBase idx) : base(idx)
		{
			// A null index means the row was created without a search, for example via CreateNew.
			// It then falls back to the shared table info.
			if (idx != null)
			{
				_tableInfo = idx.TableInfo;
			}
			else
			{
				_tableInfo = ZenreTix.Data.TablesInfo.GetUDProjectLargeTableInfo();
			}
		}


		/// <summary>
		/// <para>
		/// Will create new instance of the UDProjectLarge type. Must be cast to UDProjectLargeRow. Used to avoid
		/// hard circular references.
		/// </para>
		/// </summary>
		public static UDProjectLargeRow CreateNew()
		{
			// The instance is built through the class factory, so a registered subclass can be
			// returned in place of this type.
			return (UDProjectLargeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDProjectLargeRow));
		}


		/// <summary>
		/// <para>
		/// This method will retrieve the row given the reader.
		/// </para>
		/// </summary>
		public static UDProjectLargeRow GetFromReader(SoDataReader reader, UDProjectLargeTableInfo tableInfo)
		{
			UDProjectLargeRow row = UDProjectLargeRow.CreateNew();
			// If the key column is null, for instance from an outer join with no match, the row is
			// returned unloaded and so counts as new.
			if(reader[tableInfo.UdprojectLargeId] != null)
			{
				row.Load(reader, tableInfo);
			}

			return row;
		}
		
		
		/// <summary>
		/// <para>
		/// This method will retrieve the row given the custom search.
		/// </para>
		/// </summary>
		[Zomp.SyncMethodGenerator.CreateSyncVersion(OmitNullableDirective = true)]
		public static async System.Threading.Tasks.Task<UDProjectLargeRow> GetFromCustomSearchAsync(CustomSearch query, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			return await query.ToUDProjectLargeRowAsync(cancellationToken);
		}


		/// <summary>
		/// <para>
		/// This method will retrieve the row given the custom search.
		/// </para>
		/// </summary>
		public static UDProjectLargeRow GetFromCustomSearch(CustomSearch query)
		{
			return query.ToUDProjectLargeRow();
		}
	

		/// <summary>
		/// <para>
		/// This method will retrieve the row given the idx UdprojectLargeId.
		/// </para>
		/// </summary>
		public static async System.Threading.Tasks.Task<UDProjectLargeRow> GetFromIdxUdprojectLargeIdAsync(int udprojectLargeId, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			IdxUdprojectLargeId search = new IdxUdprojectLargeId(udprojectLargeId);
			return await search.ToUDProjectLargeRowAsync(cancellationToken);
		}
	

		/// <summary>
		/// The UDProjectLargeTableInfo, which provides type-safe access and info to the database table and its columns.
		/// </summary>
		public override TableInfo TableInfo
		{
			get { return _tableInfo; }
		}


		/// <summary>
		/// The UDProjectLargeTableInfo, which provides type-safe access and info to the database table and its columns.
		/// </summary>
		public UDProjectLargeTableInfo UDProjectLargeTableInfo
		{
			get { return _tableInfo; }
		}


		/// <summary>
		/// Sets all defaults as specified by the database.
		/// </summary>
		/// <remarks>Includes gathering data from other database sources.</remarks>
		public override async System.Threading.Tasks.Task SetDefaultsAsync(DefaulterStrategy strategy, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
		{
			await RowDefaulter.SetDefaultsAsync(this, strategy, cancellationToken);
		}


		public override string ToString()
		{
			string output = "UDProjectLarge ";
			
			if (this.IsNew)
			{
				output += "[New] ";
			}

			if (this.IsDirty)
			{
				output += "[Dirty] ";
			}

			// For a new row the id prints as -1 before any key is assigned.
			output = output + "(" + UdprojectLargeId.ToString() + ") ";
			// Fields equal to the empty string are skipped. This reads the raw fields, so values
			// the user lacks read rights for still appear in the text.
			if (_currentString41 != String.Empty)
			{
				output = output + _currentString41 + ", ";
			}

			if (_currentString42 != String.Empty)
			{
				output = output + _currentString42 + ", ";
			}

			if (_currentString43 != String.Empty)
			{
				output = output + _currentString43 + ", ";
			}

			if (_currentString44 != String.Empty)
			{
				output = output + _currentString44 + ", ";
			}

			if (_currentString45 != String.Empty)
			{
				output = output + _currentString45 + ", ";
			}

			if (_currentString46 != String.Empty)
			{
				output = output + _currentString46 + ", ";
			}

			if (_currentString47 != String.Empty)
			{
				output = output + _currentString47 + ", ";
			}

			if (_currentString48 != String.Empty)
			{
				output = output + _currentString48 + ", ";
			}

			if (_currentString49 != String.Empty)
			{
				output = output + _currentString49 + ", ";
			}

			return output;
		}


		/// <summary>
		/// This property will get the primary key value of this row. If it hasn't been set it will be its default value.
		/// </summary>
		protected override Parameter InnerPrimaryKeyValue
		{
			// The current key is used, so a new row yields -1 until SetPrimaryKey runs.
			get { return S.Parameter(System.Convert.ToInt32(_currentUdprojectLargeId)); }
		}


		/// <summary>
		/// This property will get the primary key field of this row.
		/// </summary>
		protected override FieldInfo InnerPrimaryKey
		{
			get { return _tableInfo.UdprojectLargeId; }
		}


		/// <summary>
		/// This property will get a value indicating whether this row is persisted in the database or not.
		/// </summary>
		public override bool IsNew
		{
			// Zero in the persisted key is the only marker of "not in the database". A real row
			// with id 0 would therefore be treated as new.
			get { return (_persistedUdprojectLargeId == 0); }
		}


		/// <summary>
		/// This method sets this UDProjectLargeRow as new. It can be useful in some scenarios.
		/// </summary>
		public override void SetRowAsNew()
		{
			 // The current key is set to -1, not 0, so that IsDirty is true (-1 != 0) and the row
			 // is saved again as an insert.
			 _persistedUdprojectLargeId = 0;
			_currentUdprojectLargeId = -1;
		}


		/// <summary>
		/// Gets a value indicating whether this UDProjectLarge is dirty and needs saving or not.
		/// </summary>
		public override bool IsDirty
		{
			// A new row is always dirty, because its current key starts at -1 while the persisted
			// key is 0.
			get { return ((_currentUdprojectLargeId != _persistedUdprojectLargeId) || (_currentString41 != _persistedString41) || (_currentString42 != _persistedString42) || (_currentString43 != _persistedString43) || (_currentString44 != _persistedString44) || (_currentString45 != _persistedString45) || (_currentString46 != _persistedString46) || (_currentString47 != _persistedString47) || (_currentString48 != _persistedString48) || (_currentString49 != _persistedString49)); }
		}


		/// <summary>
		/// Gets a collection of parameters including updated fields and new values.
		/// </summary>
		protected override ArgumentParameterCollection InnerFieldValuePairs
		{
			get
			{
				ArgumentParameterCollection collection = new ArgumentParameterCollection();

				if (this.IsNew)
				{
					// An insert sends every column, including the current key, whatever changed.
					// An update below sends only the changed text columns.
					collection[_tableInfo.UdprojectLargeId] = S.Parameter(_currentUdprojectLargeId);
					collection[_tableInfo.String41] = S.Parameter(_currentString41);
					collection[_tableInfo.String42] = S.Parameter(_currentString42);
					collection[_tableInfo.String43] = S.Parameter(_currentString43);
					collection[_tableInfo.String44] = S.Parameter(_currentString44);
					collection[_tableInfo.String45] = S.Parameter(_currentString45);
					collection[_tableInfo.String46] = S.Parameter(_currentString46);
					collection[_tableInfo.String47] = S.Parameter(_currentString47);
					collection[_tableInfo.String48] = S.Parameter(_currentString48);
					collection[_tableInfo.String49] = S.Parameter(_currentString49);
				}
				else
				{
					// An update is keyed on the persisted id, so a changed key cannot be written.
					// This throws rather than silently updating another row.
					if (_currentUdprojectLargeId != _persistedUdprojectLargeId)
					{
						throw new SoIllegalOperationException("The persisted and current primary key (e.g. UDProjectLarge.UdprojectLargeId) should be the same for an SQL UPDATE command!", true);
					}

					if (_currentString41 != _persistedString41)
					{
						collection[_tableInfo.String41] = S.Parameter(_currentString41);
					}

					if (_currentString42 != _persistedString42)
					{
						collection[_tableInfo.String42] = S.Parameter(_currentString42);
					}

					if (_currentString43 != _persistedString43)
					{
						collection[_tableInfo.String43] = S.Parameter(_currentString43);
					}

					if (_currentString44 != _persistedString44)
					{
						collection[_tableInfo.String44] = S.Parameter(_currentString44);
					}

					if (_currentString45 != _persistedString45)
					{
						collection[_tableInfo.String45] = S.Parameter(_currentString45);
					}

					if (_currentString46 != _persistedString46)
					{
						collection[_tableInfo.String46] = S.Parameter(_currentString46);
					}

					if (_currentString47 != _persistedString47)
					{
						collection[_tableInfo.String47] = S.Parameter(_currentString47);
					}

					if (_currentString48 != _persistedString48)
					{
						collection[_tableInfo.String48] = S.Parameter(_currentString48);
					}

					if (_currentString49 != _persistedString49)
					{
						collection[_tableInfo.String49] = S.Parameter(_currentString49);
					}
				}

				return collection;
			}
		}


		/// <summary>
		/// This property provides access to the value of the UdprojectLargeId database column.
		/// </summary>
		public virtual int UdprojectLargeId
		{
			get { return _currentUdprojectLargeId; }
		}


		/// <summary>
		/// This property provides access to the value of the String41 database column.
		/// </summary>
		public virtual string String41
		{
			// Reads without read rights give an empty string, except during a save. The save path
			// must see the real value so a hidden field is not overwritten with blank.
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String41).CanDo(EFieldRight.Read)) ? string.Empty : _currentString41; }
			set
			{
				// The write right is demanded only when the value actually changes. Assigning the
				// same value succeeds even without write rights.
				if (_currentString41 != value)
				{
					_sentries.FieldRight(_tableInfo.String41).DemandRight(EFieldRight.Write);
					_currentString41 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String42 database column.
		/// </summary>
		public virtual string String42
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String42).CanDo(EFieldRight.Read)) ? string.Empty : _currentString42; }
			set
			{
				if (_currentString42 != value)
				{
					_sentries.FieldRight(_tableInfo.String42).DemandRight(EFieldRight.Write);
					_currentString42 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String43 database column.
		/// </summary>
		public virtual string String43
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String43).CanDo(EFieldRight.Read)) ? string.Empty : _currentString43; }
			set
			{
				if (_currentString43 != value)
				{
					_sentries.FieldRight(_tableInfo.String43).DemandRight(EFieldRight.Write);
					_currentString43 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String44 database column.
		/// </summary>
		public virtual string String44
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String44).CanDo(EFieldRight.Read)) ? string.Empty : _currentString44; }
			set
			{
				if (_currentString44 != value)
				{
					_sentries.FieldRight(_tableInfo.String44).DemandRight(EFieldRight.Write);
					_currentString44 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String45 database column.
		/// </summary>
		public virtual string String45
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String45).CanDo(EFieldRight.Read)) ? string.Empty : _currentString45; }
			set
			{
				if (_currentString45 != value)
				{
					_sentries.FieldRight(_tableInfo.String45).DemandRight(EFieldRight.Write);
					_currentString45 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String46 database column.
		/// </summary>
		public virtual string String46
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String46).CanDo(EFieldRight.Read)) ? string.Empty : _currentString46; }
			set
			{
				if (_currentString46 != value)
				{
					_sentries.FieldRight(_tableInfo.String46).DemandRight(EFieldRight.Write);
					_currentString46 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String47 database column.
		/// </summary>
		public virtual string String47
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String47).CanDo(EFieldRight.Read)) ? string.Empty : _currentString47; }
			set
			{
				if (_currentString47 != value)
				{
					_sentries.FieldRight(_tableInfo.String47).DemandRight(EFieldRight.Write);
					_currentString47 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String48 database column.
		/// </summary>
		public virtual string String48
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String48).CanDo(EFieldRight.Read)) ? string.Empty : _currentString48; }
			set
			{
				if (_currentString48 != value)
				{
					_sentries.FieldRight(_tableInfo.String48).DemandRight(EFieldRight.Write);
					_currentString48 = value;
				}
			}
		}


		/// <summary>
		/// This property provides access to the value of the String49 database column.
		/// </summary>
		public virtual string String49
		{
			get { return (!this.IsSaving && !_sentries.FieldRight(_tableInfo.String49).CanDo(EFieldRight.Read)) ? string.Empty : _currentString49; }
			set
			{
				if (_currentString49 != value)
				{
					_sentries.FieldRight(_tableInfo.String49).DemandRight(EFieldRight.Write);
					_currentString49 = value;
				}
			}
		}


		/// <summary>
		/// This method will discard any changes made to the row.
		/// </summary>
		protected override void Reset()
		{
			// The key is reset too, so after Reset a loaded row is clean. A new row becomes key 0
			// here, which is why SetRowAsNew sets -1 separately.
			_currentUdprojectLargeId = _persistedUdprojectLargeId;
			_currentString41 = _persistedString41;
			_currentString42 = _persistedString42;
			_currentString43 = _persistedString43;
			_currentString44 = _persistedString44;
			_currentString45 = _persistedString45;
			_currentString46 = _persistedString46;
			_currentString47 = _persistedString47;
			_currentString48 = _persistedString48;
			_currentString49 = _persistedString49;
		}


		/// <summary>
		/// This method will load the row values from the given reader.
		/// </summary>
		protected override void OnLoad(SoDataReader reader, TableInfo tableInfo)
		{
			// The table info is replaced by the one the reader was built with, so later
			// IsSameTable and identity checks use that instance.
			_tableInfo = (UDProjectLargeTableInfo)tableInfo;

			// These direct casts throw if the reader yields DBNull or another type. The reader is
			// expected to give strings and an int for every column.
			_persistedUdprojectLargeId = (int) reader[_tableInfo.UdprojectLargeId];
			_persistedString41 = (string) reader[_tableInfo.String41];
			_persistedString42 = (string) reader[_tableInfo.String42];
			_persistedString43 = (string) reader[_tableInfo.String43];
			_persistedString44 = (string) reader[_tableInfo.String44];
			_persistedString45 = (string) reader[_tableInfo.String45];
			_persistedString46 = (string) reader[_tableInfo.String46];
			_persistedString47 = (string) reader[_tableInfo.String47];
			_persistedString48 = (string) reader[_tableInfo.String48];
			_persistedString49 = (string) reader[_tableInfo.String49];

			// The current values are copied from the just-loaded persisted values, so a freshly
			// loaded row is never dirty.
			this.Reset();
		}


		/// <summary>
		/// This method is used to set the primary key of the row in the database table.
		/// </summary>
		protected override void SetPrimaryKey(int primaryKey)
		{
			_currentUdprojectLargeId = primaryKey;
		}


		/// <summary>
		/// This method will validate the row.
		/// </summary>
		public override void Validate(RowValidator rowValidator)
		{
			// The fields are passed by ref, so the validator may rewrite the current values, for
			// example to trim or default them, before saving.
			rowValidator.ValidateField(ref _currentUdprojectLargeId, _tableInfo.UdprojectLargeId);
			rowValidator.ValidateField(ref _currentString41, _tableInfo.String41);
			rowValidator.ValidateField(ref _currentString42, _tableInfo.String42);
			rowValidator.ValidateField(ref _currentString43, _tableInfo.String43);
			rowValidator.ValidateField(ref _currentString44, _tableInfo.String44);
			rowValidator.ValidateField(ref _currentString45, _tableInfo.String45);
			rowValidator.ValidateField(ref _currentString46, _tableInfo.String46);
			rowValidator.ValidateField(ref _currentString47, _tableInfo.String47);
			rowValidator.ValidateField(ref _currentString48, _tableInfo.String48);
			rowValidator.ValidateField(ref _currentString49, _tableInfo.String49);
		}

		
		/// <summary>
		/// This method used for saving a UDProjectLargeRow.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSaveAsync(BatchSave batchSave)
		{
			await base.OnSaveAsync(batchSave);
		}

		
		/// <summary>
		/// This method used for saving a UDProjectLargeRow. It is called from a TransactionSave so the row will be commited to the database only if all
		/// changed rows succeed to be saved.
		/// </summary>
		protected override async System.Threading.Tasks.Task OnSavedAsync(bool bSucceeded)
		{
			if (bSucceeded)
			{
				// Persisted values only follow current values for the default type or an update.
				// Any other SqlType leaves the row dirty after a successful save.
				if (this.SqlType == default(SqlType) || this.SqlType == SqlType.IsUpdate)
				{
					// The current key must already hold the database-assigned id here. Otherwise
					// the persisted key stays 0 and the row still reads as new.
					_persistedUdprojectLargeId = _currentUdprojectLargeId;
					_persistedString41 = _currentString41;
					_persistedString42 = _currentString42;
					_persistedString43 = _currentString43;
					_persistedString44 = _currentString44;
					_persistedString45 = _currentString45;
					_persistedString46 = _currentString46;
					_persistedString47 = _currentString47;
					_persistedString48 = _currentString48;
					_persistedString49 = _currentString49;
				}
			}

			await base.OnSavedAsync(bSucceeded);	
		}


		/// <summary>
		/// This class represents a row indentity search on the SQL table 'UDProjectLarge'.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UDProjectLargeRowIdxBase : IdxBase<UDProjectLargeTableInfo>
		{
			public static implicit operator UDProjectLargeRow(UDProjectLargeRowIdxBase pThis)
			{
			    return pThis.ToUDProjectLargeRow();
			}

			public static implicit operator UDProjectLargeRows(UDProjectLargeRowIdxBase pThis)
			{
			    return pThis.ToUDProjectLargeRows();
			}

			/// <summary>
			/// Constructs an instance of this class.
			/// </summary>
			protected UDProjectLargeRowIdxBase() : base(ZenreTix.Data.TablesInfo.GetUDProjectLargeTableInfo()) { }


			/// <summary>
			/// The UDProjectLargeTableInfo, which provides type-safe access and info to the database table and its columns.
			/// </summary>
			[System.Obsolete("Use the inherited TableInfo property instead.")]
			public new UDProjectLargeTableInfo UDProjectLargeTableInfo
			{
				get { return TableInfo; }
			}


			/// <summary>
			/// This method will retrieve a row containing the result of 
			/// a idx call.
			/// </summary>
			/// <returns>A UDProjectLargeRow</returns>
			public async System.Threading.Tasks.Task<UDProjectLargeRow> ToUDProjectLargeRowAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToUDProjectLargeRowAsync((ITableRowLoadHandler) null, cancellationToken);
			}


			/// <summary>
			/// This method will retrieve a row containing the result of
			/// a identity search.
			/// </summary>
			/// <returns>A UDProjectLargeRow</returns>
			public async System.Threading.Tasks.Task<UDProjectLargeRow> ToUDProjectLargeRowAsync(ITableRowLoadHandler handler, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				// The search itself is passed to the row's constructor, so the row takes its table
				// info from this index.
				var row = (UDProjectLargeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDProjectLargeRow), new object[] { this });

				await row.RowLoadAsync(handler, cancellationToken);

				return row;
			}


			/// <summary>
			/// This method will retrieve a rows containing the result of 
			/// a idx call.
			/// </summary>
			/// <returns>A UDProjectLargeRows</returns>
			public async System.Threading.Tasks.Task<UDProjectLargeRows> ToUDProjectLargeRowsAsync(System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				return await ToUDProjectLargeRowsAsync((ITableRowLoadHandlerFactory) null, cancellationToken);
			}


			/// <summary>
			/// This method will retrieve a rows containing the result of 
			/// a idx call.
			/// </summary>
			/// <returns>A UDProjectLargeRows</returns>
			public async System.Threading.Tasks.Task<UDProjectLargeRows> ToUDProjectLargeRowsAsync(ITableRowLoadHandlerFactory tableRowHandlerFactory, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken))
			{
				var rows = new UDProjectLargeRows(this);

				await rows.RowsLoadAsync(tableRowHandlerFactory, cancellationToken);

				return rows;
			}


			/// <summary>
			/// This method will retrieve a row containing the result of 
			/// a identity search.
			/// </summary>
			/// <returns>A UDProjectLargeRow</returns>
			public UDProjectLargeRow ToUDProjectLargeRow()
			{
				return this.ToUDProjectLargeRow((ITableRowLoadHandler) null);
			}


			/// <summary>
			/// This method will retrieve a row containing the result of
			/// a identity search.
			/// </summary>
			/// <returns>A UDProjectLargeRow</returns>
			public UDProjectLargeRow ToUDProjectLargeRow(ITableRowLoadHandler handler)
			{
				UDProjectLargeRow row = (UDProjectLargeRow)ZenreTix.Factory.ClassFactory.Create(typeof(UDProjectLargeRow), new object[] {this});
				
				row.RowLoad(handler);

				return row;
			}


			/// <summary>
			/// This method will retrieve a rows containing the result of 
			/// a idx call.
			/// </summary>
			/// <returns>A UDProjectLargeRows</returns>
			public UDProjectLargeRows ToUDProjectLargeRows()
			{
				return this.ToUDProjectLargeRows((ITableRowLoadHandlerFactory) null);
			}


			/// <summary>
			/// This method will retrieve a rows containing the result of 
			/// a idx call.
			/// </summary>
			/// <returns>A UDProjectLargeRows</returns>
			public UDProjectLargeRows ToUDProjectLargeRows(ITableRowLoadHandlerFactory tableRowHandlerFactory)
			{
				UDProjectLargeRows rows = new UDProjectLargeRows(this);
				
				rows.RowsLoad(tableRowHandlerFactory);

				return rows;
			}
		}


		/// <summary>
		/// This class represents a row indentity search on the SQL table 'UDProjectLarge'.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public abstract class UDProjectLargeRowIdx : UDProjectLargeRowIdxBase
		{
			/// <summary>
			/// Constructs an instance of this class.
			/// </summary>
			protected UDProjectLargeRowIdx() { }
		}


		/// <summary>
		/// This class represents an ordinary identity search of a UDProjectLargeRow.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public class IdxUdprojectLargeId : UDProjectLargeRowIdx
		{
			private int _udprojectLargeId;

			/// <summary>
			/// Constructs an instance of this class.
			/// </summary>
			public IdxUdprojectLargeId(int udprojectLargeId)
			{
				_udprojectLargeId = udprojectLargeId;
			}

			/// <summary>
			/// This method will update a UDProjectLargeRow.
			/// </summary>
			/// <param name="baseRow">An instance of a UDProjectLargeRow.</param>
			public override void UpdateRow(TableRowBase baseRow)
			{
				var row = (ZenreTix.CRM.Rows.UDProjectLargeRow)(baseRow);
				
				// The requested id is written into the current key only, so a row not found still
				// carries the requested id while remaining new.
				row._currentUdprojectLargeId = _udprojectLargeId;
			}


			/// <summary>
			/// This property will get a Restriction, to be used in a Select.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// The id is passed as a parameter, not as literal SQL text.
					return this.TableInfo.UdprojectLargeId.Equal(S.Parameter(_udprojectLargeId));
				}
			}
		}


		/// <summary>
		/// This class represents a custom search of a UDProjectLargeRow.
		/// </summary>
		[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
		public sealed class CustomSearch : UDProjectLargeRowIdx
		{
			private ZenreTix.Data.SQL.Restriction _restriction;
			private ZenreTix.Data.SQL.OrderBy _orderBy;


			/// <summary>
			/// Constructs an instance of this class.
			/// </summary>
			public CustomSearch()
			{
				_orderBy = ZenreTix.Data.SQL.PrivateSelect.CreateOrderBy();
			}


			/// <summary>
			/// This method will update a UDProjectLargeRow.
			/// </summary>
			/// <param name="row">An instance of a UDProjectLargeRow.</param>
			public override void UpdateRow(TableRowBase row)
			{
			}


			/// <summary>
			/// This property will get a Restriction, to be used in a Select.
			/// </summary>
			protected override ZenreTix.Data.SQL.Restriction InnerRestriction
			{
				get
				{
					// A null restriction is passed on as is. What the select does with no
					// restriction depends on the base class.
					return _restriction;
				}
			}


			/// <summary>
			/// This property will get an OrderBy, to be used in a Select.
			/// </summary>
			protected override ZenreTix.Data.SQL.OrderBy InnerOrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// This property is used for retrieving or setting the current _restriction.
			/// The current _restriction will not be cleared after using a Select.
			/// </summary>
			public ZenreTix.Data.SQL.Restriction Restriction
			{
				get
				{
					return _restriction;
				}
				set
				{
					_restriction = value;
				}
			}


			/// <summary>
			/// This property is used for setting the current _orderBy.
			/// The current _orderBy will not be cleared after using a Select.
			/// </summary>
			public ZenreTix.Data.SQL.OrderBy OrderBy
			{
				get
				{
					return _orderBy;
				}
			}


			/// <summary>
			/// This method performs an AND operation between the existing restriction and a supplied restriction.
			/// If the existing restriction is null the supplied restriction will be applied.
			/// </summary>
			public void RestrictionAnd(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// The first call just adopts the argument. Calls after that nest it with And, so A
				// then B then C gives ((A And B) And C).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.And(rightHandSide);
				}
			}


			/// <summary>
			/// This method performs an OR operation between the existing restriction and a supplied restriction.
			/// If the existing restriction is null the supplied restriction will be applied.
			/// </summary>
			public void RestrictionOr(ZenreTix.Data.SQL.Restriction rightHandSide)
			{
				// Mixing RestrictionAnd and RestrictionOr groups strictly left to right. For
				// example, And(A), Or(B), And(C) gives ((A Or B) And C).
				if (_restriction == null)
				{
					_restriction = rightHandSide;
				}
				else
				{
					_restriction = _restriction.Or(rightHandSide);
				}
			}
		}
	}
}
